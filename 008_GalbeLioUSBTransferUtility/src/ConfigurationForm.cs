/*
 * Dialog that hosts a ConfigurationControl and turns its OK and Cancel callbacks into a
 * DialogResult and a close, so a caller can show it, check the result, then read GetConfiguration.
 */
using System.Windows.Forms;

namespace GalbeLio.USBTransferUtility
{
	public partial class ConfigurationForm : UIControls.UIFormFrame
	{
		ConfigurationControl _mainControl;

		public ConfigurationForm () : base()
		{
			InitializeComponent ();

			_mainControl = new ConfigurationControl ();
			_mainControl.CancelButtonCallback = CancelButtonCallback;
			_mainControl.OkButtonCallback = OkButtonCallback;

			ShowCloseBox = false;

			AddCenterContent (_mainControl, true);
		}

		public ConfigurationForm (Control control) : this()
		{
			// Chaining to this() first means the inner control exists before settings are applied.
			this.ApplyConfigurationFrom (control);
			Title = GetString("ConfigSettings");
		}

		public void PopulateControls(Configuration config)
		{
			_mainControl.PopulateControls (config);
		}

		public Configuration GetConfiguration()
		{
			return _mainControl.GetConfiguration ();
		}

		private void CancelButtonCallback ()
		{
			this.DialogResult = DialogResult.Cancel;
			Close ();
		}

		private void OkButtonCallback()
		{
			this.DialogResult = DialogResult.OK;
			Close ();
		}
	}
}
