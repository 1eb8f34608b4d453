/*
 * A text box that joins the UIConfig styling pass and remembers the background colour that styling
 * gave it.
 */
using System.Windows.Forms;
using System.Drawing;

namespace GalbeLio.UIControls
{
    public class UITextBox : TextBox, IApplyUIConfiguration
    {
        private bool _overrideUIConfiguration;

        #region Public properties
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

        /// <summary>
        /// Stays the default empty colour until styling is applied; a subclass can read it to
        /// restore the configured background.
        /// </summary>
        protected Color NormalBackColor { get; private set; }
        #endregion

        public UITextBox()
            : base()
        {
        }

        #region Implementation of IApplyUIConfiguration
        public void ApplyUIConfiguration(UIConfig cfg)
        {
            if (!_overrideUIConfiguration)
            {
                cfg.SetTextBoxConfiguration(this);
                // Read after the configuration call so it holds the colour UIConfig set.
                NormalBackColor = base.BackColor;
            }
        }
        #endregion

    }
}
