/*
 * A Windows Forms check box that takes part in the shared configuration pass: StringTag names the
 * string that replaces its text, and UIConfig styles it at the chosen LabelSize unless
 * OverrideUIConfiguration is set.
 */
using System.Windows.Forms;

namespace GalbeLio.UIControls
{
    public class UICheckBox : CheckBox, IApplyUIConfiguration, ISetText
    {
        /// <summary>
        /// When true, ApplyUIConfiguration does nothing, so any styling set in the designer or in
        /// code is kept.
        /// </summary>
        private bool _overrideUIConfiguration;
        private string _stringTag;
        private UILabelSize _size; 

        #region Constructor
         public UICheckBox()
            : base()
        {
            // Normal is the starting size, so the configuration pass has a defined size even if
            // none was chosen.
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
                // The size is passed so UIConfig can choose the matching size variant for the
                // check box.
                cfg.SetCheckBoxConfiguration(this, _size);
            }
        }
        #endregion

        #region Implementation of ISetText
        void ISetText.SetText(IGetUIString stringMgr)
        {
            // With no tag set, the designer text stays; otherwise the looked-up string replaces
            // Text.
            if (!string.IsNullOrEmpty(_stringTag))
            {
                Text = stringMgr.GetString(_stringTag);
            }
        }
        #endregion
    }
}
