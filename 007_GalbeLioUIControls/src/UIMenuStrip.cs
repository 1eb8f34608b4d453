/*
 * A menu strip that receives UIConfig styling unless OverrideUIConfiguration is set; its items are
 * set up separately through SetUpMenuItem.
 */
using System.Windows.Forms;

namespace GalbeLio.UIControls
{
    public class UIMenuStrip : MenuStrip, IApplyUIConfiguration
    {
        public UIMenuStrip()
            : base()
        {
        }

        public bool OverrideUIConfiguration { get; set; }

        void IApplyUIConfiguration.ApplyUIConfiguration(UIConfig cfg)
        {
            if (!OverrideUIConfiguration)
                cfg.SetMenuStripConfiguration(this);
        }
    }
}
