/*
 * A combo box that receives UIConfig styling during the configuration pass, unless
 * OverrideUIConfiguration is turned on.
 */
using System.Windows.Forms;

namespace GalbeLio.UIControls
{
    public class UIComboBox : ComboBox, IApplyUIConfiguration
    {
        private bool _overrideUIConfiguration;

        #region Constructors
        public UIComboBox()
            : base()
        {
        }
        #endregion

        #region Public properties
        public bool OverrideUIConfiguration
        {
            get
            {
                return _overrideUIConfiguration;
            }

            set
            {
                _overrideUIConfiguration = value;
            }
        }
        #endregion

        #region Implementation of IApplyUIConfiguration
        void IApplyUIConfiguration.ApplyUIConfiguration(UIConfig cfg)
        {
            // Skipping this call when the flag is true leaves the combo box exactly as the
            // designer or code set it up.
            if (!_overrideUIConfiguration)
            {
                cfg.SetComboBoxConfiguration(this);
            }
        }
        #endregion
    }
}
