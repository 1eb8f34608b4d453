/*
 * A context menu strip that receives UIConfig styling unless OverrideUIConfiguration is set.
 */
using System.Windows.Forms;

namespace GalbeLio.UIControls
{
    public class UIContextMenuStrip : ContextMenuStrip, IApplyUIConfiguration
    {
        /// <summary>
        /// Registers the menu with the container so it is disposed along with it.
        /// </summary>
        public UIContextMenuStrip(System.ComponentModel.IContainer container)
            : base(container)
        {
        }

        public bool OverrideUIConfiguration { get; set; }

        void IApplyUIConfiguration.ApplyUIConfiguration(UIConfig cfg)
        {
            if (!OverrideUIConfiguration)
            {
                cfg.SetContextMenuStripConfiguration(this);
            }
        }
    }
}
