/*
 * A panel that receives UIConfig styling in the configuration pass unless OverrideUIConfiguration
 * is set.
 */
namespace GalbeLio.UIControls
{
    public class UIPanel : System.Windows.Forms.Panel, IApplyUIConfiguration
    {
        private bool _overrideUIConfiguration;

        /// <summary>
        /// When true, the panel is left as it is, although its child controls are still visited.
        /// </summary>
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

        void IApplyUIConfiguration.ApplyUIConfiguration(UIConfig cfg)
        {
            if (!_overrideUIConfiguration)
            {
                cfg.SetPanelConfiguration(this);
            }
        }
    }
}
