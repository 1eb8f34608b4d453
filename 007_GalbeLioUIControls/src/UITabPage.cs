/*
 * A tab page that takes its background from UIConfig and its caption from a string manager lookup
 * keyed by StringTag.
 */
using System.Text;
using System.Windows.Forms;

namespace GalbeLio.UIControls
{
    public class UITabPage : TabPage, ISetText, IApplyUIConfiguration
    {
        private string _stringTag;
        public UITabPage() {
            AutoSize = true;
        }

        public string StringTag
        {
            get
            {
                return _stringTag;
            }
            set
            {
                _stringTag = value;
            }
        }

        void IApplyUIConfiguration.ApplyUIConfiguration(UIConfig cfg)
        {
            BackColor = cfg.UIBackgroundColor;
        }

        void ISetText.SetText(IGetUIString stringMgr)
        {
            if (!string.IsNullOrEmpty(_stringTag))
            {
                // Padded with a space on each side; an empty or null tag leaves the caption
                // unchanged.
                Text = " " + stringMgr.GetString(_stringTag) + " ";
            }
        }
    }
}
