/*
 * Scans a cart drive's Records folder for ECG record XML files and works out whether each was
 * already transmitted or made inactive. That state comes either from the file-name suffix or from
 * a sibling .dat status file. StatusFile reads and updates those markers, renaming suffixed XML
 * files or rewriting the .dat XML. CartConfig reads the cart's delete-after-transfer setting from
 * one of two configuration files. Configuration separately loads host, port and password, first
 * from a .cfg file on the program's drive and then from a per-user XML file that SaveToXml writes.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Globalization;
using System.Collections.Generic;

namespace GalbeLio.USBTransferUtility
{
    /// <summary>
    /// Holds one record found by CartFiles.FillFromPath with its transfer state; the scan sets
    /// every field and the properties only read or overwrite them.
    /// </summary>
    internal class CartFile
    {
        #region Instance Variables (3)

        private string _fileName;
        /// <summary>
        /// True when the name ends _T_x.xml or _T_D.xml, or when a valid .dat status reports
        /// transmitted or inactive.
        /// </summary>
        private bool _transmittedOrInactive;
        /// <summary>
        /// Null for _T_x.xml and _T_D.xml names, the record's own XML path for _x_x.xml and
        /// _x_D.xml, otherwise the sibling .dat path whether or not that file exists.
        /// </summary>
        private string _statusFileName;

        #endregion Instance Variables
        /// <summary>
        /// Set only when the sibling .dat exists and StatusFile.GetStatus found an x50c root; stays
        /// false for every suffix-named file.
        /// </summary>
        private bool _validFileExists;

        #region Constructors (1)

        public CartFile(string fileName)
        {
            _fileName = fileName;
            _transmittedOrInactive = false;
            _statusFileName = null;
            _validFileExists = false;
        }
        #endregion Constructors

        #region Properties (4)

        public bool TransmittedOrInactive
        {
            get { return _transmittedOrInactive; }
            set { _transmittedOrInactive = value; }
        }

        public bool ValidFileExists
        {
            get { return _validFileExists; }
            set { _validFileExists = value; }
        }

        public string StatusFileName
        {
            get { return _statusFileName; }
            set { _statusFileName = value; }
        }

        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }
        #endregion Properties
    }

    /// <summary>
    /// FillFromPath appends without clearing, so calling it twice on the same path adds each record
    /// twice.
    /// </summary>
    internal class CartFiles : List<CartFile>
    {
        #region Methods (1)

        /// <summary>
        /// A missing Records subfolder leaves the list unchanged; with includeOnlyUntransmitted
        /// true, entries whose TransmittedOrInactive is true are not added.
        /// </summary>
        public void FillFromPath(string path, bool includeOnlyUntransmitted)
        {
            string xmlPath = Path.Combine(path, "Records");
            if (Directory.Exists(xmlPath))
            {
                string[] fileNames = Directory.GetFiles(xmlPath, "*.xml");
                foreach (String file in fileNames)
                {
                    //validate filename rules:
                    string fileName = Path.GetFileName(file);
                    // The test is on the bare file name, so any XML file not starting with R^ECG
                    // is skipped.
                    if (!fileName.StartsWith("R^ECG"))
                    {
                        //don't include any other xml files
                        continue;
                    }

                    CartFile cf = new CartFile(file);

                    //if the file ends in "_x_x.xml" or "_T_x.xml" or "_x_D.xml" or "_T_D.xml"
                    //then no status file (.dat) is associated.  If "_T_x.xml" or "_T_D.xml"
                    //then it has been transmitted.  Other .dat status values don't matter, because
                    //they are not associated
                    if (file.EndsWith("_x_x.xml") || file.EndsWith("_T_x.xml") || file.EndsWith("_x_D.xml") ||
                        file.EndsWith("_T_D.xml")) 
                    {
                        // Example: ..._T_D.xml is marked transmitted with no status file, while
                        // ..._x_D.xml keeps its own path as StatusFileName so
                        // SetStatusToTransmitted can rename it.
                        if( file.EndsWith("_T_x.xml") || file.EndsWith("_T_D.xml") )
                        {
                            cf.TransmittedOrInactive = true;
                        }
                        else
                        {
                            cf.StatusFileName = file;
                        }
                    }
                    else
                    {
                        //see if there is an associated status file...
                        string testStatusFileName;
                        // Example: Records\R^ECG1.xml is paired with Records\R^ECG1.dat in the
                        // same folder.
                        string noExtFileName = Path.GetFileNameWithoutExtension(file);
                        string parentPath = Path.GetDirectoryName(file);
                        if (!String.IsNullOrEmpty(parentPath))
                        {
                            testStatusFileName = Path.Combine(parentPath, (noExtFileName + ".dat"));
                        }
                        else
                        {
                            testStatusFileName = noExtFileName + ".dat";
                        }

                        // Stored even when the .dat is absent; SetStatusToTransmitted with
                        // createFile true writes a new file at such a path.
                        cf.StatusFileName = testStatusFileName;
                        if (File.Exists(testStatusFileName))
                        {
                            bool fileValid;
                            // A .dat that fails to load or lacks the x50c root leaves both flags
                            // false, so the record counts as untransmitted.
                            bool transOrInactive = StatusFile.GetStatus(testStatusFileName, out fileValid);
                            if (fileValid)
                            {
                                cf.ValidFileExists = true;
                                cf.TransmittedOrInactive = transOrInactive;
                            }
                        }
                    }

                    if (!includeOnlyUntransmitted || !cf.TransmittedOrInactive)
                    {
                        this.Add(cf);
                    }
                }
            }
        }
        #endregion Methods
    }

    /// <summary>
    /// Reads the "pseudo-config" information from the Cart
    /// Including: delete after transfer
    /// </summary>
    internal static class CartConfig
    {
        /// <summary>
        /// Configuration.xml at the drive root is read first, and CONFIG\ELI380Config.xml only when
        /// that file is absent; any load error or missing setting yields false.
        /// </summary>
        public static bool GetDeleteAfterXmit(string drive)
        {
            string cartConfigFilePath = Path.Combine(drive, "Configuration.xml");
            if (File.Exists(cartConfigFilePath))
            {
                XmlDocument doc = new XmlDocument();
                // A null resolver stops the loader from fetching external DTDs or entities named
                // in the file.
                doc.XmlResolver = null;
                try
                {
                    doc.Load(cartConfigFilePath);
                    XmlNodeList configNodes = doc.DocumentElement.SelectNodes("Configuration/Parameter");
                    foreach (XmlNode node in configNodes)
                    {
                        int intVal;
                        // The first Parameter named c_AUTO_DELETE with an integer body decides: 1
                        // gives true, any other integer gives false, and non-integer bodies are
                        // skipped.
                        if (node.Attributes["name"] != null &&
                            string.Compare("c_AUTO_DELETE", node.Attributes["name"].InnerText) == 0 &&
                            Int32.TryParse(node.InnerText, out intVal))
                        {
                            return intVal == 1 ? true : false;
                        }
                    }
                }
                catch
                {
                }
            }
            else
            {
                cartConfigFilePath = Path.Combine(drive, "CONFIG\\ELI380Config.xml");
                if (File.Exists(cartConfigFilePath))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.XmlResolver = null;
                    try
                    {
                        doc.Load(cartConfigFilePath);
                        XmlNode configNode = doc.DocumentElement;
                        // If the first child or its DeleteRule element is missing, the null
                        // dereference is caught below and false is returned; only an exact,
                        // case-sensitive POST_XMT returns true.
                        configNode = configNode.FirstChild;
                        configNode = configNode.SelectSingleNode("DeleteRule");
                        if (configNode.InnerText.Equals("POST_XMT"))
                        {
                            return true;
                        }
                    }
                    catch
                    {
                    }
                }

            }

            return false;
        }
    }

    /// <summary>
    /// Represents the ability to "set" the status of a given Cart ECG file, including:
    /// 1. Dat File Transmitted 
    /// 2. Record File
    /// </summary>
    internal static class StatusFile
    {
        /// <summary>
        /// GetStatus treats a .dat as valid, and SetStatusToTransmitted edits it in place, only
        /// when its root element has exactly this name.
        /// </summary>
        private const string StatusFileRootNode = "x50c";
        private const string StatusFileStatusNode = "Status";

        /// <summary>
        /// A record XML is renamed to a transmitted suffix; a .dat is rewritten. File.Move sits
        /// outside any try block, so its exceptions reach the caller.
        /// </summary>
        public static void SetStatusToTransmitted(string fileName, bool createFile, bool deleteAfterXmit)
        {
            if (!fileName.EndsWith(".dat"))
            {
                //if this is an .xml file, set _x_x.xml to _T_x.xml or _x_x.xml to _T_D.xml, based on wether the extra
                //file was asked for.
                string newFileName = fileName.Substring(0, fileName.Length - 7) + "T_";
                //already know the file ends with _x_x.xml, so just replace those characters
                if (deleteAfterXmit)
                    newFileName += "D.xml";
                else
                    newFileName += fileName.Substring(fileName.Length - 5);

                // Example: ..._x_x.xml minus its last 7 characters leaves ..._, giving ..._T_,
                // then D.xml yields ..._T_D.xml, or the last 5 characters x.xml yield ..._T_x.xml;
                // an ..._x_D.xml input becomes ..._T_D.xml either way.
                File.Move(fileName, newFileName);
                return;
            }

            //.dat file - gotta write an xml file manually
            //this is emedded xml that will be in an xml wrapper with Encoding set to UFT-8 (using raw UTF8 here)
            CultureInfo ci = CultureInfo.InvariantCulture;
            const string formatX =
@"<?xml version=""1.0"" encoding=""utf-8""?>
<x50c>
<Status>
<Inactive>{0}</Inactive>
<Transmitted>{1}</Transmitted>
</Status>
</x50c>
";
            // Inactive mirrors deleteAfterXmit and Transmitted is always 1; this text serves both
            // for a new file and for the fallback overwrite.
            string str = String.Format(ci, formatX, (deleteAfterXmit ? "1" : "0"), "1");
            //if the file doesn't exist (because was created as partial transmit)
            //write it
            if (createFile)
            {
                File.WriteAllText(fileName, str, Encoding.UTF8);
            }
            else
            {
                //else load the existing file and update the nodes

                bool bMod = false;
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                try
                {
                    doc.Load(fileName);
                    XmlElement root = doc.DocumentElement;
                    if (String.Compare(root.Name, StatusFileRootNode, StringComparison.InvariantCulture) == 0)
                    {
                        XmlNode statusNode = root.SelectSingleNode(StatusFileStatusNode);
                        // Existing Inactive and Transmitted elements are updated in place and
                        // missing ones appended, so other content in the .dat survives.
                        if (statusNode != null)
                        { 
                            XmlNode node = statusNode.SelectSingleNode("Inactive");
                            if (node != null) 
                                node.InnerText = (deleteAfterXmit ? "1" : "0");
                            else
                            {
                                node = doc.CreateElement("Inactive");
                                node.InnerText = (deleteAfterXmit ? "1" : "0");
                                statusNode.AppendChild(node);
                            }
                            node = statusNode.SelectSingleNode("Transmitted");
                            if (node != null) 
                                node.InnerText = "1";
                            else
                            {
                                node = doc.CreateElement("Transmitted");
                                node.InnerText = "1";
                                statusNode.AppendChild(node);
                            }
                        }
                        else
                        {
                            statusNode = doc.CreateElement(StatusFileStatusNode);
                            root.AppendChild(statusNode);

                            XmlNode statusVal = doc.CreateElement("Inactive");
                            statusVal.InnerText = (deleteAfterXmit ? "1" : "0");
                            statusNode.AppendChild(statusVal);

                            statusVal = doc.CreateElement("Transmitted");
                            statusVal.InnerText = "1";
                            statusNode.AppendChild(statusVal);
                        }
                        // bMod is set only after a successful save; a foreign root name or any
                        // load or save failure leaves it false.
                        doc.Save(fileName);
                        bMod = true;
                    }
                }
                catch
                {
                }

                //if couldn't load or modify file...SOL
                //write it
                if (!bMod)
                {
                    // The whole file is replaced with the template text, discarding whatever it
                    // held.
                    File.WriteAllText(fileName, str, Encoding.UTF8);
                }
            }
        }

        /// <summary>
        /// Returns true when Transmitted or Inactive parses to a nonzero integer; missing or
        /// non-numeric elements count as 0. fileValid is true only when the file loads with an x50c
        /// root.
        /// </summary>
        public static bool GetStatus(string fileName, out bool fileValid)
        {
            fileValid = false;

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            try
            {
                doc.Load(fileName);
                XmlElement root = doc.DocumentElement;
                if (String.Compare(root.Name, StatusFileRootNode, StringComparison.InvariantCulture) == 0)
                {
                    fileValid = true;
                    bool transmitted = false;
                    bool inactive = false;
                    XmlNode statusNode = root.SelectSingleNode(StatusFileStatusNode);
                    if (statusNode != null)
                    {
                        XmlNode node = statusNode.SelectSingleNode("Transmitted");
                        int n;
                        if (node != null && !String.IsNullOrEmpty(node.InnerText) &&
                            Int32.TryParse(node.InnerText, out n) && n != 0)
                            transmitted = true;
                        node = statusNode.SelectSingleNode("Inactive");
                        if (node != null && !String.IsNullOrEmpty(node.InnerText) &&
                            Int32.TryParse(node.InnerText, out n) && n != 0)
                            inactive = true;
                    }
                    // Example: Transmitted 0 and Inactive 1 gives true; both absent gives false
                    // with fileValid still true.
                    return transmitted ? true : inactive;
                }
            }
            catch
            {
            }
            return false;
        }
    }

	/// <summary>
	/// SaveToXml persists only HostAddr, PortNumber and EncryptionPassword, so IsEliLink and
	/// EliLinkNetworkEnabled come solely from the last read.
	/// </summary>
	public class Configuration
	{
		private const string ConfigurationRootNode = "Configuration";
		private const string HostAddrNode = "HostAddr";
		private const string PortNumberNode = "PortNumber";
		private const string EncryptionPasswordNode = "EncryptionPassword";
		private const string _rootNodeXml =
@"<?xml version=""1.0"" encoding=""utf-8""?><Configuration></Configuration>";

		public string HostAddr
		{ get; set; }

		public int PortNumber
		{ get; set; }

		public string EncryptionPassword
		{ get; set; }

        public bool IsEliLink
        { get; set; }

        public bool EliLinkNetworkEnabled
        { get; set; }

		public Configuration()
		{
			HostAddr = "localhost";
			PortNumber = 5101; //same as default EliLink setting
			EncryptionPassword = "";
            IsEliLink = false;
            EliLinkNetworkEnabled = false;
		}

		/// <summary>
		/// If the .cfg file under ProgramData on the running assembly's drive reads, the per-user
		/// XML is not consulted; false means neither source could be read.
		/// </summary>
		public bool GetConfiguration()
		{
            string assemblyLocation = System.Reflection.Assembly.GetExecutingAssembly().Location;
            string appDrivePath = Path.GetPathRoot(assemblyLocation);
            string eliLinkCfgFilePath = Path.Combine(appDrivePath, "ProgramData\\GalbeLio Inc\\ELI Link\\ELI_Link_Config.cfg");
            if (File.Exists(eliLinkCfgFilePath))
            {
                if (ReadConfigurationFromEliLink(eliLinkCfgFilePath))
                    return true;
            }

            string cfgFilePath = GetXmlFilePath();
            if (File.Exists(cfgFilePath))
            {
                if (ReadConfigurationFromXmlFile(cfgFilePath))
                    return true;
            }
            return false;
        }

        private string GetXmlDirectoryPath()
        {
            string userPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            userPath = Path.Combine(userPath, "GalbeLio USB Transfer Utility");
            return userPath;
        }

        private string GetXmlFilePath()
        {
            return Path.Combine(GetXmlDirectoryPath(), "CartUtility.xml");
        }

		/// <summary>
		/// Builds a fresh document instead of editing the existing file, so other elements in it
		/// are dropped; every error, including directory creation and save, is swallowed.
		/// </summary>
		public void SaveToXml()
		{
			//just created config file
			try
			{
                string cfgFilePath = GetXmlFilePath();

                //shouldn't fail, but construct from scratch...
                XmlDocument doc = new XmlDocument();
				doc.LoadXml(_rootNodeXml);
				XmlElement root = doc.DocumentElement;

				XmlNode node;
				node = doc.CreateNode(XmlNodeType.Element, HostAddrNode, "");
				node.InnerText = HostAddr;
				root.AppendChild(node);
				node = doc.CreateNode(XmlNodeType.Element, PortNumberNode, "");
				// Invariant culture keeps the digits parseable by Int32.TryParse on read-back.
				node.InnerText = PortNumber.ToString(System.Globalization.CultureInfo.InvariantCulture);
				root.AppendChild(node);
				node = doc.CreateNode(XmlNodeType.Element, EncryptionPasswordNode, "");
				// A nonempty password is stored as hex ciphertext from iv() and key(); the reader
				// decrypts with the same pair, so both must keep returning the same bytes.
				if (!String.IsNullOrEmpty(EncryptionPassword))
					node.InnerText = TCPUtility.EncryptDecrypt.EncryptHexString(EncryptionPassword, iv(), key());
				else
					node.InnerText = EncryptionPassword;
				root.AppendChild(node);

                //create directory path if need be
                string cfgDirPath = GetXmlDirectoryPath();
                if (!Directory.Exists(cfgDirPath))
                {
                    Directory.CreateDirectory(cfgDirPath);
                }

                doc.Save(cfgFilePath);
			} 
			catch
			{
			}
		}

		/// <summary>
		/// Properties are cleared to empty, 0 and false first, so elements absent from the file
		/// stay at those values rather than constructor defaults, and a missing PortNumber gives 0;
		/// any exception, including from decryption, returns false.
		/// </summary>
		private bool ReadConfigurationFromXmlFile(string path)
		{
			//try to read it
			try
			{
				HostAddr = "";
				PortNumber = 0;
				EncryptionPassword = "";
                IsEliLink = false;
                EliLinkNetworkEnabled = false;

				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.Load(path);
				XmlElement root = doc.DocumentElement;
				XmlNode node;
				node = root.SelectSingleNode(HostAddrNode);
				if (node != null)
					HostAddr = node.InnerText;
				node = root.SelectSingleNode(PortNumberNode);
				int i;
				if (node != null && Int32.TryParse(node.InnerText, out i))
					PortNumber = i;

				node = root.SelectSingleNode(EncryptionPasswordNode);
				if ( node != null && !String.IsNullOrEmpty(node.InnerText))
				{
					string encryptedPassword = node.InnerText;
					EncryptionPassword = TCPUtility.EncryptDecrypt.DecryptHexString(encryptedPassword, iv(), key());
				}
				return true;
			}
			catch
			{
			}
			return false;
		}

		//This just "scrambles" the encryption, as the password is stored in an xml file
		private byte[] iv()
		{
			// Each of the 16 bytes is 5 times its index: 0, 5, 10 up to 75, so index 3 holds 15.
			byte[] answer = new byte[16];
			for (int i = 0; i < 16; i++)
			{
				answer[i] = (byte)(5 * i);
			}
			return answer;
		}

		/// <summary>
		/// The 32-byte key paired with iv() for both encrypting in SaveToXml and decrypting in
		/// ReadConfigurationFromXmlFile.
		/// </summary>
		private byte[] key()
		{
			// placeholder: supply the 32-byte key used by the deployment
			byte[] answer = new byte[32];

			return answer;
		}

        /// <summary>
        /// A marker line such as # Network Communication Port carries its value on the next line.
        /// Defaults are set first, so absent markers keep localhost and 5101; a marker on the last
        /// line or a non-integer value is ignored, and later markers overwrite earlier ones.
        /// </summary>
        private bool ReadConfigurationFromEliLink(string cfgFilePath)
        {
            try
            {
                Encoding defaultEncoding = Encoding.Default;
                string[] fileData = File.ReadAllLines(cfgFilePath, defaultEncoding);
                EncryptionPassword = "";
                PortNumber = 5101; //same as default EliLink setting
                HostAddr = "localhost";
                IsEliLink = true;
                for (int i = 0; i < fileData.Length; i++)
                {
                    if (fileData[i].Contains("# Encryption Key String"))
                    {
                        if (i < fileData.Length - 1)
                            EncryptionPassword = fileData[i + 1];
                    }
                    if (fileData[i].Contains("# Network Communication Port"))
                    {
                        if (i < fileData.Length - 1)
                        {
                            int port;
                            if (Int32.TryParse(fileData[i + 1], out port))
                                PortNumber = port;
                        }
                    }
                    if (fileData[i].Contains("# Enable Network Communication"))
                    {
                        if (i < fileData.Length - 1)
                        {
                            int enabled;
                            if (Int32.TryParse(fileData[i + 1], out enabled))
                                EliLinkNetworkEnabled = enabled == 0 ? false : true;
                        }
                    }
                }

                // True even when no marker was found; only a read error returns false, which sends
                // GetConfiguration on to the XML file.
                return true;
            }
            catch
            {
            }
            return false;
        }

	}
}
