/*
 * A tab control that receives UIConfig styling in the configuration pass unless
 * OverrideUIConfiguration is set.
 */
using System.Windows.Forms;

namespace GalbeLio.UIControls
{
    public class UITabControl : TabControl, IApplyUIConfiguration
    {
        private bool _overrideUIConfiguration;

        #region Constructors
        public UITabControl()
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
            // Only the tab control itself is styled here; its pages and their contents are reached
            // by the recursive walk.
            if (!_overrideUIConfiguration)
            {
                cfg.SetTabConfiguration(this);
            }
        }
        #endregion
    }
}
