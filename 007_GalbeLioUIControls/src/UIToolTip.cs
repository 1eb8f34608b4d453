/*
 * A tool tip whose Font is filled from UIConfig during the styling pass.
 */
using System.Windows.Forms;
using System.Drawing;

namespace GalbeLio.UIControls
{
    public class UIToolTip : ToolTip, IApplyUIConfiguration
    {
        public Font Font { set; get; }

        #region Constructors
        public UIToolTip(System.ComponentModel.IContainer container)
            : base(container)
        {
        }
        #endregion

        #region Implementation of IApplyUIConfiguration
        void IApplyUIConfiguration.ApplyUIConfiguration(UIConfig cfg)
        {
            // With no override flag, each pass replaces Font with the configured tool tip font.
            Font = cfg.ToolTipFont;
        }
        #endregion
    }
}
