/*
 * A date-time picker that joins the UIConfig styling pass and erases its own background with its
 * BackColor, which is white by default.
 */
using System.Windows.Forms;
using System.Drawing;

namespace GalbeLio.UIControls
{
    public class UIDateTimePicker : DateTimePicker, IApplyUIConfiguration
    {
        private const int WM_ERASEBKGND = 0x14;

        #region Constructors
        public UIDateTimePicker()
            : base()
        {
            BackColor = Color.White;
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Hides the inherited BackColor; WndProc reads this one, so set it to change the erase
        /// colour.
        /// </summary>
        public Color BackColor { set; get; }

        public bool OverrideUIConfiguration { set; get; }
        #endregion

        #region Implementation of IApplyUIConfiguration
        public void ApplyUIConfiguration(UIConfig cfg)
        {
            if (!OverrideUIConfiguration)
                cfg.SetDateTimePickerConfiguration(this);
        }
        #endregion

        #region Overridden WndProc
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // Fills the client area on the device context passed in WParam and returns without
            // calling the base procedure, so the default erase is skipped.
            if (m.Msg == WM_ERASEBKGND)
            {
                using (Graphics g = Graphics.FromHdc(m.WParam))
                {
                    using (SolidBrush brush = new SolidBrush(BackColor))
                    {
                        g.FillRectangle(brush, ClientRectangle);
                        return;
                    }
                }
            }
            base.WndProc(ref m);
        }
        #endregion
    }
}
