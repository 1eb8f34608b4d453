/*
 * A numeric up-down control that joins the configuration pass: UIConfig styles it unless
 * OverrideUIConfiguration is set, and StringTag can name a string to place in its Text.
 */
using System.Windows.Forms;

namespace GalbeLio.UIControls
{
    public class UINumericUpDown : NumericUpDown, IApplyUIConfiguration, ISetText
    {
        /// <summary>
        /// When true, ApplyUIConfiguration skips the UIConfig call and the control keeps its own
        /// look.
        /// </summary>
        private bool _overrideUIConfiguration;
        private string _stringTag;

        #region Constructor
        public UINumericUpDown()
            : base()
        {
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
        #endregion

        #region Implementation of IApplyUIConfiguration
        void IApplyUIConfiguration.ApplyUIConfiguration(UIConfig cfg)
        {
            if (!_overrideUIConfiguration)
            {
                // No size is passed here, unlike the label-style controls, so UIConfig gets only
                // the control.
                cfg.SetNumericUpDownConfiguration(this);
            }
        }

        #endregion

        #region Implementation of ISetText
        void ISetText.SetText(IGetUIString stringMgr)
        {
            // On an up-down control Text is the text shown in its edit box; it changes only when a
            // tag is set.
            if (!string.IsNullOrEmpty(_stringTag))
            {
                Text = stringMgr.GetString(_stringTag);
            }
        }
        #endregion
    }
}
