/*
 * A label that joins the configuration pass: StringTag names the string that replaces its text,
 * and UIConfig styles it at the chosen LabelSize unless OverrideUIConfiguration is set.
 */
using System.Windows.Forms;

namespace GalbeLio.UIControls
{
    public class UILabel : Label, IApplyUIConfiguration, ISetText
    {
        /// <summary>
        /// When true, ApplyUIConfiguration skips the UIConfig call, so fonts and colours set
        /// elsewhere are kept.
        /// </summary>
        private bool _overrideUIConfiguration;
        private string _stringTag;
        private UILabelSize _size; 

        #region Constructor
         public UILabel()
            : base()
        {
            // Normal is the starting size, so the configuration pass has a size even if none was
            // chosen.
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

        #region Implementation of IApplyUIConfiguration
        void IApplyUIConfiguration.ApplyUIConfiguration(UIConfig cfg)
        {
            if (!_overrideUIConfiguration)
            {
                // The size is handed to UIConfig so it can pick the matching label style.
                cfg.SetLabelConfiguration(this, _size);
            }
        }
        #endregion

        #region Implementation of ISetText
        void ISetText.SetText(IGetUIString stringMgr)
        {
            // Text changes only when a tag is set; otherwise the designer text stays.
            if (!string.IsNullOrEmpty(_stringTag))
                Text = stringMgr.GetString(_stringTag);
        }
        #endregion


    }
}
