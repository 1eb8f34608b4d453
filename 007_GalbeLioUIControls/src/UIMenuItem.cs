/*
 * A menu strip item whose text comes from a string source keyed by StringTag; SetUpMenuItem
 * reaches it through ISetText while walking a menu.
 */
using System.Windows.Forms;

namespace GalbeLio.UIControls
{
    public class UIMenuItem : ToolStripMenuItem, ISetText
    {
        private string _stringTag;

        #region Constructor
        public UIMenuItem()
            : base()
        {
        }

        /// <summary>
        /// Only stores the tag; Text stays empty until SetText runs in the configuration pass.
        /// </summary>
        public UIMenuItem(string stringTag)
        {
            StringTag = stringTag;
        }
        #endregion

        #region Public properties

        public string StringTag
        {
            set
            {
                _stringTag = value;
            }
            get
            {
                return _stringTag;
            }
        }
        #endregion

        #region Implementation of ISetText
        void ISetText.SetText(IGetUIString stringMgr)
        {
            // Without a tag the item keeps whatever Text it already has.
            if (!string.IsNullOrEmpty(_stringTag))
            {
                Text = stringMgr.GetString(_stringTag);
            }
        }
        #endregion
    };
}
