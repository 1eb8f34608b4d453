/*
 * A group box whose caption can be replaced from a string source keyed by StringTag, and which
 * UIConfig styles at the chosen LabelSize unless OverrideUIConfiguration is set.
 */
using System.Windows.Forms;

namespace GalbeLio.UIControls
{
    public class UIGroupBox : GroupBox, ISetText, IApplyUIConfiguration
    {
        private string _stringTag;
        private UILabelSize _size; 

        #region Constructor
         public UIGroupBox()
            : base()
        {
            _size = UILabelSize.Normal;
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

        /// <summary>
        /// When true, the configuration pass leaves the group box's look untouched.
        /// </summary>
        public bool OverrideUIConfiguration { get; set; }

        public UILabelSize LabelSize
        {
            get
            {
                return _size;
            }

            set
            {
                _size = value;
            }
        }
        #endregion 

        #region Implementation of ISetText 
        void ISetText.SetText(IGetUIString stringMgr)
        {
            // An empty or missing tag keeps the designer caption.
            if (!string.IsNullOrEmpty(_stringTag))
                Text = stringMgr.GetString(_stringTag);
        }
        #endregion

        #region Implementation of IApplyUIConfiguration
        void IApplyUIConfiguration.ApplyUIConfiguration(UIConfig cfg)
        {
            // The size, Normal unless changed, picks the variant UIConfig uses.
            if (!OverrideUIConfiguration)
                cfg.SetGroupBoxConfiguration(this, _size);
        }
        #endregion
    }
}
