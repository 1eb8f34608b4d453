/*
 * A list box that receives UIConfig styling in the configuration pass unless
 * OverrideUIConfiguration is set.
 */
using System.Windows.Forms;

namespace GalbeLio.UIControls
{
    public class UIListBox : ListBox, IApplyUIConfiguration
    {
        private bool _overrideUIConfiguration;

        #region Constructors
        public UIListBox()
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
            // Skipping this call when the flag is true lets a single list box keep its own look
            // while the rest of the form is styled.
            if (!_overrideUIConfiguration)
            {
                cfg.SetListBoxConfiguration(this);
            }
        }
        #endregion
    }
}
