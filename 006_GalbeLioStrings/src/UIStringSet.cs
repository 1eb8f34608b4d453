using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;

namespace GalbeLio.Strings
{
    /// <summary>
    /// Keys are entry names upper-cased with the invariant culture, so "okButton" and "OKBUTTON"
    /// share the key "OKBUTTON". Entries should be added through AddString so that the keys keep
    /// this form.
    /// </summary>
    public class UIStringSet : Dictionary<string, UIString>
    {
        #region Private Members
        private const string _rootNodeXml = "<?xml version=\"1.0\" encoding=\"utf-8\"?><strings></strings>";

        private string _name;
        private string _language;
        private string _version;
        private string _code;

        /// <summary>
        /// Collects the names of entries skipped during loading because an entry with the same
        /// upper-cased name was already present.
        /// </summary>
        private List<string> _duplicates;
        #endregion

        #region Constructors
        public UIStringSet()
            : base()
        {
            this._name = "";
            this._language = "";
            this._version = "";
            this._code = "";
            this._duplicates = new List<string>();
        }
        #endregion

        #region Properties
        public string Code
        {
            get
            {
                return this._code;
            }

            set
            {
                this._code = value;
            }
        }

        public string Version
        {
            get
            {
                return this._version;
            }

            set
            {
                this._version = value;
            }
        }

        public string Name
        {
            get
            {
                return this._name;
            }

            set
            {
                this._name = value;
            }
        }

        public string Language
        {
            get
            {
                return this._language;
            }

            set
            {
                this._language = value;
            }
        }

        public List<string> Duplicates
        {
            get
            {
                return _duplicates;
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Throws if an entry with the same name in any casing is already present, because
        /// Dictionary.Add rejects duplicate keys.
        /// </summary>
        public void AddString(UIString uiString)
        {
            this.Add(uiString.Name.ToUpperInvariant(), uiString);
        }

        public bool ContainsString(UIString uiString)
        {
            return this.ContainsKey(uiString.Name.ToUpperInvariant());
        }

        public bool ContainsString(string tag)
        {
            return this.ContainsKey(tag.ToUpperInvariant());
        }

        /// <summary>
        /// Writes all four header attributes even when they are empty, followed by one element per
        /// entry in dictionary enumeration order.
        /// </summary>
        public void SaveToXmlFile(string fullFileName)
        {
            XmlDocument doc = new XmlDocument();

            doc.LoadXml(_rootNodeXml);

            XmlNode headerNode = doc.SelectSingleNode("strings");

            XmlAttribute nameAttribute = doc.CreateAttribute("name");
            nameAttribute.InnerText = this._name;
            headerNode.Attributes.Append(nameAttribute);

            nameAttribute = doc.CreateAttribute("language");
            nameAttribute.InnerText = this._language;
            headerNode.Attributes.Append(nameAttribute);

            nameAttribute = doc.CreateAttribute("code");
            nameAttribute.InnerText = this._code;
            headerNode.Attributes.Append(nameAttribute);

            nameAttribute = doc.CreateAttribute("version");
            nameAttribute.InnerText = this._version;
            headerNode.Attributes.Append(nameAttribute);

            foreach (string key in this.Keys)
            {
                UIString uiString = this[key];

                XmlNode stringNode = uiString.CreateXmlNode(doc);

                headerNode.AppendChild(stringNode);
            }

            doc.PreserveWhitespace = false;

            doc.Save(fullFileName);
        }

        /// <summary>
        /// Loads the header and all entries, exactly as LoadFromStream does.
        /// </summary>
        public void LoadInfoFromStream(Stream stream)
        {
            LoadFromStream(stream, true, false);
        }

        public void LoadFromStream(Stream stream)
        {
            LoadFromStream(stream, true, false);
        }

        public void LoadFromStreamForEditing(Stream stream)
        {
            LoadFromStream(stream, true, true);
        }

        /// <summary>
        /// Header attributes overwrite current values only when present and non-empty. Entries are
        /// merged into the existing contents; they do not replace them.
        /// </summary>
        private void LoadFromStream(Stream stream, bool loadAllStrings, bool loadForEditing)
        {
            XmlDocument doc = new XmlDocument();

            // A null resolver stops the parser from fetching external entities or DTDs that the
            // file refers to.
            doc.XmlResolver = null;

            doc.PreserveWhitespace = false;

            doc.Load(stream);


            XmlNode headerNode = doc.SelectSingleNode("strings");

            if (headerNode != null)
            {
                XmlAttribute nameAttribute = headerNode.Attributes["name"];
                if (nameAttribute != null && !string.IsNullOrEmpty(nameAttribute.InnerText))
                {
                    this._name = nameAttribute.InnerText;
                }

                nameAttribute = headerNode.Attributes["language"];
                if (nameAttribute != null && !string.IsNullOrEmpty(nameAttribute.InnerText))
                {
                    this._language = nameAttribute.InnerText;
                }

                nameAttribute = headerNode.Attributes["code"];
                if (nameAttribute != null && !string.IsNullOrEmpty(nameAttribute.InnerText))
                {
                    this._code = nameAttribute.InnerText;
                }

                nameAttribute = headerNode.Attributes["version"];
                if (nameAttribute != null && !string.IsNullOrEmpty(nameAttribute.InnerText))
                {
                    this._version = nameAttribute.InnerText;
                }
            }

            if (loadAllStrings)
            {
                XmlNodeList stringNodeList = doc.SelectNodes("strings/string");

                foreach (XmlNode node in stringNodeList)
                {
                    UIString uiString = UIString.LoadFromXml(node, loadForEditing);

                    if (uiString != null)
                    {
                        // The first occurrence of a name wins, and later ones are only recorded,
                        // so a single file can be loaded without throwing on repeated names.
                        if (!ContainsString(uiString))
                        {
                            AddString(uiString);
                        }
                        else
                        {
                            _duplicates.Add(uiString.Name);
                        }
                    }
                }
            }
        }

        public override string ToString()
        {
            return this._name + " - " + this._language + " " + this._code + " " + this._version;
        }
        #endregion
    }
}
