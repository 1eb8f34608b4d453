/*
 * A checked list box that receives UIConfig styling in the configuration pass unless
 * OverrideUIConfiguration is set.
 */
using System.Windows.Forms;

namespace GalbeLio.UIControls
{
    public class UICheckedListBox : CheckedListBox, IApplyUIConfiguration
    {
        private bool _overrideUIConfiguration;

        #region Constructors
        public UICheckedListBox()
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
            // When the flag is set the call is skipped, so the control keeps its own look; it uses
            // the same UIConfig call as the plain list box.
            if (!_overrideUIConfiguration)
            {
                cfg.SetListBoxConfiguration(this);
            }
        }
        #endregion
    }
}
