/*
 * Tracks the removable volume the host reports, decides whether it is a cart volume or a
 * flash-drive volume, and sends its files over the network when the user clicks sync. Initialize
 * builds the string manager and the logger that the other methods report through, and it routes
 * logger text to statusLbl. DriveConnected records the drive in _currentDrive and enables sync
 * only when files are found. DriveDisconnected clears that state only for the same drive.
 * syncBtn_Click reads the configuration, asks the user to complete it if it is missing, then hands
 * the drive to SyncFiles.Send, which reports progress back through IDisplayMessage.
 */
using GalbeLio.ClientEventLog;
using GalbeLio.TCPUtility;
using GalbeLio.UIControls;
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using static GalbeLio.USBTransferUtility.SyncFiles;

namespace GalbeLio.USBTransferUtility
{
	/// <summary>
	/// Main user control of the USB transfer utility.
	/// </summary>
	public class MainControl : RootModuleControl, IShowMessage, IDisplayMessage
	{
        /// <summary>
        /// The concrete logger, either created by Initialize or taken from EventLogger.
        /// </summary>
        private Logger _loggerObj = null;
        /// <summary>
        /// The same logger object seen through ILogger, used for every displayed and tagged
        /// message.
        /// </summary>
        private GalbeLio.ClientEventLog.ILogger _logger = null;
        /// <summary>
        /// A host may set this before Initialize to share its own logger; otherwise Initialize
        /// creates one and stores it here.
        /// </summary>
        public Logger EventLogger { get; set; }

        private StringManager _stringMgr = null;       // Handles language strings and translations
        private UITextStrings _uiTextStrings = null;      // UI strings
        /// <summary>
        /// Set by Initialize from the title string and the assembly version without its last part.
        /// </summary>
        private string _programNameAndVersion = null;
        public string ProgramNameAndVersion { get { return _programNameAndVersion; } }
        /// <summary>
        /// Stays false until Initialize finishes its setup; DisplayLoggerMessage uses it to decide
        /// whether an error also needs a message box.
        /// </summary>
        private bool _initialized;
        /// <summary>
        /// The volume most recently found to be a device volume, or null when there is none;
        /// syncBtn_Click does nothing while it is null.
        /// </summary>
        private string _currentDrive;

		public MainControl()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();

            // BuildMenus reads the configuration now, so the Settings item reflects the IsEliLink
            // value at construction time.
            BuildMenus();
            _initialized = false;
            syncBtn.Enabled = false;
            _currentDrive = null;
		}

        /// <summary>
        /// Handle when a drive is disconnected
        /// </summary>
        /// <param name="drive"></param>
        public void DriveDisconnected(string drive)
        {
            // The comparison ignores case, so "e:\" matches "E:\"; a different drive leaves the
            // current state untouched.
            if (string.Compare(_currentDrive, drive, StringComparison.InvariantCultureIgnoreCase) == 0)
            {
                syncBtn.Enabled = false;
                _currentDrive = null;
                syncProgressLabel.Text = "";
            }
        }

        /// <summary>
        /// Handle when the specified drive is connected but it might not be a Pribeza drive. Determine if it is 
        /// indeed the Pribeza drive.
        /// </summary>
        /// <param name="drive"></param>
        /// <returns></returns>
        public PribezaDeviceType DriveConnected(string drive)
        {
            // Non-Pribeza volumes return without touching the current drive or the UI.
            PribezaDeviceType deviceType = GetPribezaDevice(drive);
            if (deviceType == PribezaDeviceType.NotPribeza)
                return deviceType;

            CartFiles cf = new CartFiles();
            // The new drive replaces any earlier one, and the button stays disabled until the scan
            // finds files. A failed scan therefore leaves the drive recorded but not sendable.
            _currentDrive = drive;
            syncBtn.Enabled = false;

            try
            {
                cf.FillFromPath(drive, true);
                // For example, 3 files shows the translated label followed by 3 and enables sync;
                // 0 files shows 0 and leaves sync disabled.
                syncProgressLabel.Text = string.Format("{0} {1}", GetString("FilesToTransmit"), cf.Count);
                if (cf.Count > 0)
                {
                    syncBtn.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                _logger.DisplayTaggedErrorMessage(LogCategory.ExternalStorageDevice, "DirectoryScanError",
                    drive, ex);
            }

            return deviceType;
        }

        /// <summary>
        /// Get the strings, etc. to initialize.
        /// </summary>
        public bool Initialize()
        {
            try
            {
                string startupPath = Application.StartupPath;

                // Strings are always loaded for "en" from the folder the program started in.
                _stringMgr = new StringManager(startupPath, "en");
                _uiTextStrings = new UITextStrings(_stringMgr);
                var version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                version = version.Substring(0, version.LastIndexOf('.'));
                _programNameAndVersion = _uiTextStrings.GetString("ApplicationTitle") + " " + version;
                LoadUIConfig(_uiTextStrings);

                // Set up event logging
                bool deleteOldFiles = false;
                string logBasePath = null;
                // Only a logger created here gets its log folder under LocalApplicationData
                // purged; a logger supplied by the host is reused as is.
                if (EventLogger == null)
                {
                    logBasePath = "GalbeLio USB Transfer Utility Log Files";
                    string localpath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                    logBasePath = Path.Combine(localpath, logBasePath);
                    _loggerObj = new Logger(logBasePath);
                    EventLogger = _loggerObj;
                    deleteOldFiles = true;
                }
                else
                    _loggerObj = EventLogger;
                
                _logger = _loggerObj;
                // Both delegates must be set before the tagged messages below, since tags are
                // resolved through the UI string table and the resulting text goes to statusLbl.
                _logger.SetDisplayTextDelegate(DisplayLoggerMessage);
                _logger.SetGetStringDelegate(_uiTextStrings.GetString);

                if (deleteOldFiles)
                {
                    LogTools.PurgeOldLogFiles(logBasePath, _loggerObj);
                }
                this.Configuration.Logger = _logger;
                // Set before ApplyConfiguration, so errors reported from this point on no longer
                // raise the startup message box.
                _initialized = true;
                ApplyConfiguration();
                _logger.DisplayTaggedMessage(LogEntryType.Info, LogCategory.ApplicationStatus, "ApplicationTitle", null, null, null);
                // The title passes through the logger as an info entry, and the status text is
                // then cleared so the labels start empty.
                _logger.ClearMessage();
                statusLbl.Text = "";
                syncProgressLabel.Text = "";

                return true;
            }
            catch (Exception ex)
            {
                // The full exception text is shown; the error is logged only if the logger had
                // already been created when the failure happened.
                MessageBox.Show(this, "An error occurred during initialization. " + ex.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if(_logger != null)
                    _logger.DisplayTaggedErrorMessage(LogCategory.ApplicationStatus, "ErrorAppStartUp", ex);
            }

            return false;
        }

        public string GetAppString(string tag)
        {
            // Exposes the inherited string lookup to callers outside the control.
            return GetString(tag);
        }

        /// <summary>
        /// Implements IShowMessage.DisplayMessage()
        /// </summary>
        /// <param name="msg"></param>
        void IShowMessage.DisplayMessage(string msg)
        {
        }

        /// <summary>
        /// Build the menu structure
        /// </summary>
        private void BuildMenus()
        {
            UIMenuItem file = new UIMenuItem("MenuFile");
            mainMenuStrip.Items.Add(file);

            UIMenuItem mnu;   
            Configuration config = new Configuration();
            config.GetConfiguration();
            // When IsEliLink is set, the Settings item is left out and only Exit remains.
            if (!config.IsEliLink)
            {
                mnu = new UIMenuItem("MenuItemSettings");
                mnu.Click += new EventHandler(SettingsClick);
                file.DropDownItems.Add(mnu);
            }

            mnu = new UIMenuItem("MenuItemExit");
            mnu.Click += new EventHandler(ExitClick);
            file.DropDownItems.Add(mnu);
        }

        /// <summary>
        /// Exit the program
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExitClick(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void SettingsClick(object sender, EventArgs e)
        {
            Configuration config = new Configuration();

            config.GetConfiguration();
            // The configuration is checked again here because it may have changed since the menu
            // was built.
            if (config.IsEliLink)
                return;

            using (ConfigurationForm frm = new ConfigurationForm(this))
            {
                frm.PopulateControls(config);
                // Only OK saves the edited configuration; Cancel discards it.
                if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    config = frm.GetConfiguration();
                    config.SaveToXml();
                }
            }
        }

        /// <summary>
        /// Display a logger message
        /// </summary>
        /// <param name="str"></param>
        /// <param name="etype"></param>
        private void DisplayLoggerMessage(string str, LogEntryType etype)
        {
            // Errors that arrive before Initialize sets _initialized also get a message box with a
            // fixed title.
            if (etype == LogEntryType.Error && _initialized == false)
                MessageBox.Show(this, "An error occurred during initialization. " + str, "Pribeza USB Transfer Utility", MessageBoxButtons.OK, MessageBoxIcon.Error);

            // Display the message
            System.Drawing.Color color;
            if (etype == LogEntryType.Error)
                color = System.Drawing.Color.Red;
            else if (etype == LogEntryType.Warning)
                color = System.Drawing.Color.DarkOrange;
            else
                color = UIControlCfg.UIConfiguration.TextColor;

            statusLbl.Text = str;
            statusLbl.ForeColor = color;
            // Update repaints the label at once, so the text appears even while the caller keeps
            // the UI thread busy.
            statusLbl.Update();
        }

        void IDisplayMessage.DisplayMessage(string msg)
        {
            // SyncFiles.Send receives this control and writes transfer progress here.
            syncProgressLabel.Text = msg;
            syncProgressLabel.Update();
        }

        /// <summary>
        /// Sync the cart files
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void syncBtn_Click(object sender, EventArgs e)
        {
            this.Logger.ClearMessage();

            if (_currentDrive != null)
            {
                // The delete-after-send choice is read from the connected drive itself, not from
                // the local configuration.
                bool deleteAfterXmit = CartConfig.GetDeleteAfterXmit(_currentDrive);
                Configuration config = new Configuration();

                // The form opens when the configuration cannot be read, or when IsEliLink is off
                // and either HostAddr is empty or PortNumber is below 1. For example, HostAddr ""
                // with port 5000 opens the form, while IsEliLink on skips the host and port test.
                if (!config.GetConfiguration() || (!config.IsEliLink && (config.HostAddr.Length < 1 || config.PortNumber < 1)))
                {
                    using (ConfigurationForm frm = new ConfigurationForm(this))
                    {
                        // What was read, or the defaults, is shown for the user to complete.
                        frm.PopulateControls(config);
                        if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                        {
                            config = frm.GetConfiguration();
                            config.SaveToXml();
                        }
                        else
                            return;
                    }
                }

                // With IsEliLink set but network communication off, the user is told and nothing
                // is sent.
                if (config.IsEliLink && !config.EliLinkNetworkEnabled)
                {
                    MessageBox.Show(GetString("EliLinkNetCommNotEnabled"));
                    return;
                }

                // This control is passed for both message parameters. The button is disabled only
                // after a successful send, so a failed send can be retried.
                if(SyncFiles.Send(_currentDrive, config.EncryptionPassword, config.HostAddr, config.PortNumber, deleteAfterXmit, this, this,
                    _logger, GetStringInterface))
                {
                    syncBtn.Enabled = false;
                }
            }
        }

        /// <summary>
        /// See if this is a recognized Pribeza device, return the device type
        /// </summary>
        /// <param name="drive">The drive to check</param>
        /// <returns>The Pribeza device type. X50C for a cart, USBFlashDrive for usb, NotPribeza for something else.</returns>
        private PribezaDeviceType GetPribezaDevice(string drive)
        {
            // Make sure that the volume is one of the Pribeza file volumes
            try
            {
                // A volume counts as Pribeza only if it has a Records folder. A Configuration.xml
                // at the root then marks it as a cart rather than a flash drive.
                string recordsDir = Path.Combine(drive, "Records");
                if (Directory.Exists(recordsDir))
                {
                    string configPath = Path.Combine(drive, "Configuration.xml");
                    if (File.Exists(configPath))
                    {
                        return PribezaDeviceType.X50C;
                    }
                    return PribezaDeviceType.USBFlashDrive;
                }
            }
            catch (Exception ex)
            {
                _logger.DisplayTaggedErrorMessage(LogCategory.ExternalStorageDevice, "DirectoryScanError", ex);
            }

            // A volume without a Records folder, or one whose check threw an error, is treated as
            // not a device volume.
            return PribezaDeviceType.NotPribeza;
        }

		/// <summary>
        /// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal; the base class is
			// disposed in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.syncBtn = new GalbeLio.UIControls.UIButton();
			this.mainMenuStrip = new GalbeLio.UIControls.UIMenuStrip();
			this.statusLbl = new GalbeLio.UIControls.UILabel();
			this.syncProgressLabel = new GalbeLio.UIControls.UILabel();
			this.SuspendLayout();
			// 
			// syncBtn
			// 
			this.syncBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.syncBtn.Location = new System.Drawing.Point(12, 63);
			this.syncBtn.Name = "syncBtn";
			this.syncBtn.OverrideUIConfiguration = false;
			this.syncBtn.Size = new System.Drawing.Size(112, 30);
			this.syncBtn.StringTag = "ButtonSync";
			this.syncBtn.TabIndex = 1;
			this.syncBtn.Text = "sync";
			this.syncBtn.UseVisualStyleBackColor = true;
			this.syncBtn.Click += new System.EventHandler(this.syncBtn_Click);
			// 
			// mainMenuStrip
			// 
			this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
			this.mainMenuStrip.Name = "mainMenuStrip";
			this.mainMenuStrip.OverrideUIConfiguration = false;
			this.mainMenuStrip.Size = new System.Drawing.Size(581, 24);
			this.mainMenuStrip.TabIndex = 3;
			this.mainMenuStrip.Text = "uiMenuStrip1";
			// 
			// statusLbl
			// 
			this.statusLbl.AutoSize = true;
			this.statusLbl.LabelSize = GalbeLio.UIControls.UILabelSize.Small;
			this.statusLbl.Location = new System.Drawing.Point(8, 43);
			this.statusLbl.Name = "statusLbl";
			this.statusLbl.OverrideUIConfiguration = false;
			this.statusLbl.Size = new System.Drawing.Size(10, 13);
			this.statusLbl.StringTag = null;
			this.statusLbl.TabIndex = 4;
			this.statusLbl.Text = ".";
			// 
			// syncProgressLabel
			// 
			this.syncProgressLabel.AutoSize = true;
			this.syncProgressLabel.LabelSize = GalbeLio.UIControls.UILabelSize.Small;
			this.syncProgressLabel.Location = new System.Drawing.Point(136, 71);
			this.syncProgressLabel.Name = "syncProgressLabel";
			this.syncProgressLabel.OverrideUIConfiguration = false;
			this.syncProgressLabel.Size = new System.Drawing.Size(10, 13);
			this.syncProgressLabel.StringTag = null;
			this.syncProgressLabel.TabIndex = 8;
			this.syncProgressLabel.Text = ".";
			// 
			// MainControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.syncProgressLabel);
			this.Controls.Add(this.statusLbl);
			this.Controls.Add(this.syncBtn);
			this.Controls.Add(this.mainMenuStrip);
			this.Name = "MainControl";
			this.Size = new System.Drawing.Size(581, 109);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Enabled only while the current drive has files waiting and no send from it has succeeded
        /// since it was connected.
        /// </summary>
        private UIButton syncBtn;
        private UIMenuStrip mainMenuStrip;
        private UILabel statusLbl;
        /// <summary>
        /// Shows the file count after a scan and progress text during a send.
        /// </summary>
        private UILabel syncProgressLabel;
	}
}
