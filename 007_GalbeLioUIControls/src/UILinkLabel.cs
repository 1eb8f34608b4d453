/*
 * A link label that joins the configuration pass: StringTag names the string that replaces its
 * text, and UIConfig styles it at the chosen LabelSize unless OverrideUIConfiguration is set.
 */
using System.Windows.Forms;

namespace GalbeLio.UIControls
{
    public class UILinkLabel : LinkLabel, IApplyUIConfiguration, ISetText
    {
        /// <summary>
        /// When true, ApplyUIConfiguration does nothing, so the link label keeps any styling it was
        /// given directly.
        /// </summary>
        private bool _overrideUIConfiguration;
        private string _stringTag;
        private UILabelSize _size;

        #region Constructor
        public UILinkLabel()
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
                // The size is passed so UIConfig can select the matching size variant.
                cfg.SetLinkLabelConfiguration(this, _size);
            }
        }

        #endregion

        #region Implementation of ISetText
        void ISetText.SetText(IGetUIString stringMgr)
        {
            // A null or empty tag leaves the current text untouched; otherwise the looked-up
            // string replaces it.
            if (!string.IsNullOrEmpty(_stringTag))
            {
                Text = stringMgr.GetString(_stringTag);
            }
        }
        #endregion
    }
}
