/*
 * Edits a host address, port number and encryption password, keeping the OK button enabled only
 * while the address is non-empty and the port reads as a positive number. PopulateControls fills
 * the boxes from a Configuration and GetConfiguration builds a new one from them, both through the
 * three properties. The buttons only invoke whatever delegates the owner assigned.
 */
using System;
using System.Windows.Forms;

namespace GalbeLio.USBTransferUtility
{
	public partial class ConfigurationControl : ModuleControl
	{
		public ConfigurationControl ()
		{
			InitializeComponent ();
			// Starts disabled while the boxes are empty.
			OKBtn.Enabled = false;

			// Runs after InitializeComponent, so it overrides the designer's right alignment.
			portTB.TextAlign = HorizontalAlignment.Left;
		}

		public delegate void OkButtonHandler ();
		public delegate void CancelButtonHandler ();

		public OkButtonHandler OkButtonCallback
		{
			get;
			set;
		}

		public CancelButtonHandler CancelButtonCallback
		{
			get;
			set;
		}

		public void PopulateControls(Configuration config)
		{
			HostAddr = config.HostAddr;
			PortNumber = config.PortNumber;
			EncryptionPassword = config.EncryptionPassword;

			OKBtn.Enabled = config.HostAddr.Length > 0 && config.PortNumber > 0;
		}

		public Configuration GetConfiguration()
		{
			var config = new Configuration ();
			config.HostAddr = HostAddr;
			config.PortNumber = PortNumber;
			config.EncryptionPassword = EncryptionPassword;

			return config;
		}
		public string HostAddr
		{
			get
			{return hostAddrTB.Text; }
			set
			{hostAddrTB.Text = value; }
		}

		public int PortNumber
		{
			get
			{
				// A blank or unparsable entry gives null and reads as 0, which keeps OK disabled.
				var pn = portTB.ParseNumber ();
				if (pn != null)
					return pn.Value;
				else
					return 0;
			}
			set
			{portTB.Populate (value); }
		}

		public string EncryptionPassword
		{
			get
			{return epTB.Text; }
			set
			{epTB.Text = value; }
		}

		private void OKBtn_Click (object sender, EventArgs e)
		{
			// Repeats the enable rule before firing the callback.
			if (HostAddr.Length > 0 && PortNumber > 0)
				if (OkButtonCallback != null)
					OkButtonCallback ();
		}

		private void CancelBtn_Click (object sender, EventArgs e)
		{
			if (CancelButtonCallback != null)
				CancelButtonCallback ();
		}

		private void hostAddrTB_TextChanged (object sender, EventArgs e)
		{
			CheckEnable ();
		}

		private void portTB_TextChanged (object sender, EventArgs e)
		{
			CheckEnable ();
		}

		/// <summary>
		/// The password box has no TextChanged handler, so it never affects the button.
		/// </summary>
		private void CheckEnable ()
		{
			if((HostAddr.Length > 0) && (PortNumber > 0))
				OKBtn.Enabled = true;
			else
				OKBtn.Enabled = false;
		}
	}
}
