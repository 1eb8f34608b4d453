/*
 * Paints a framed header inside a filled inner box, with left text from Text and optional right
 * text aligned to the right edge. Layout is fixed by nested insets: frame inset, border pen width
 * and text inset, each applied on both sides. GetDimensions measures both strings and shares the
 * width between them, both for painting and for GetHeightRequired, which sizes the control to the
 * wrapped left text. ApplyUIConfiguration swaps the font, brushes and pen used by OnPaint. Changes
 * to Text or the right text, and resizes, each invalidate the control to repaint it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace GalbeLio.UIControls
{
    // Represents a patient inforomation header, such as a header above an EKG trace.
    // There can be right and left text along with the rest of the control displayed as a solid white box
    // inset from the perimeter of the control.
    public class UIPatientInfo : UserControl, IApplyUIConfiguration
    {
        /// <summary>
        /// Default share of the text width the right text may keep when both strings do not fit;
        /// copied into RightTextPercentage.
        /// </summary>
        private const float _rightTextPercentage = 0.30f;
        private const int frameInsetPixels = 4;
        private const int textInsetPixels = 4;
        /// <summary>
        /// Used both for layout arithmetic and as the width of the pen created in
        /// ApplyUIConfiguration.
        /// </summary>
        private int borderPenWidth = 2;

        private Brush _textBrush;
        private Font _font;
        private Brush _backBrush;
        private Brush _textBackBrush;
        private Pen _borderPen;
        private string _rightText;
        /// <summary>
        /// Owned by this control: SetRightText disposes it before replacing it.
        /// </summary>
        private SolidBrush _rightTextBrush;
        
        public UIPatientInfo()
        {
            this.Resize += new System.EventHandler(this.UIPatientInfo_Resize);
            RightTextPercentage = _rightTextPercentage;
            _textBrush = Brushes.Black;
            _textBackBrush = _backBrush = Brushes.White;
            _borderPen = Pens.Black;
            _font = SystemFonts.DefaultFont;
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        public float RightTextPercentage { get; set; }

        public string RightText
        {
            get { return _rightText; }
            set
            {
                SetRightText(value, null);
            }
        }

        public bool IsMultiRow { get; set; }

        /// <summary>
        /// A null color drops any custom brush, so the right text is painted with the normal text
        /// brush.
        /// </summary>
        public void SetRightText(string text, Nullable<Color> color)
        {
            if (_rightTextBrush != null)
            {
                _rightTextBrush.Dispose();
            }

            if (color.HasValue)
            {
                _rightTextBrush = new SolidBrush(color.Value);
            }
            else
            {
                _rightTextBrush = null;
            }

            _rightText = text;

            Invalidate();
        }

        public int GetHeightRequired(string leftText)
        {
            int lWidth, rWidth;
            float th;
            int stringAreaWidthAvailable;
            int nRequired;

            using (Graphics gr = CreateGraphics())
            {
                // Each side loses 4 + 2 + 4 pixels, so a control 220 wide leaves 200 for text.
                stringAreaWidthAvailable = ClientRectangle.Width - 2 * frameInsetPixels - 2 * borderPenWidth - 2 * textInsetPixels;
                GetDimensions(leftText, stringAreaWidthAvailable, gr, out lWidth, out rWidth, out th);

                // Measuring with lWidth as the wrap width gives the height of the left text
                // wrapped into its share; the same insets are then added back and the sum rounded.
                SizeF sz = gr.MeasureString(leftText, _font, lWidth);
                nRequired = (int)(sz.Height + 0.5f + 2 * frameInsetPixels + 2 * borderPenWidth + 2 * textInsetPixels);
            }

            return nRequired;
        }

        public int GetHeightRequired()
        {
            return GetHeightRequired(Text);
        }

        /// <summary>
        /// Measures both strings and shrinks them to fit w. The right text is capped first at
        /// RightTextPercentage of w, then the left text gets what remains; returns true only when
        /// the left text had to be cut.
        /// </summary>
        private bool GetDimensions(string leftText, int w, Graphics gr, out int lWidth, out int rWidth, out float th)
        {
            // string dimensions, including an extra 1 to account for rounding

            bool overflow = false;
            // Absent strings count as zero width; th ends as the height of the last non-empty
            // string measured.
            lWidth = rWidth = 0;
            th = 0.0f;

            if (!string.IsNullOrEmpty(leftText))
            {
                SizeF sf = gr.MeasureString(leftText, _font);
                lWidth = 1 + (int)(sf.Width + 0.5f);
                th = sf.Height;
            }

            if (!string.IsNullOrEmpty(_rightText))
            {
                SizeF sf = gr.MeasureString(_rightText, _font);
                rWidth = 1 + (int)(sf.Width + 0.5f);
                th = sf.Height;
            }

            // E.g. w=200, left 180, right 60: rmax=60 keeps the right text at 60, lmax=140 cuts
            // the left text to 140 and overflow is true. If both fit, nothing is changed.
            if (lWidth + rWidth > w)
            {
                int rmax = (int)(RightTextPercentage * w + 0.5f);
                if (rWidth > rmax)
                {
                    rWidth = rmax;
                }

                int lmax = w - rWidth;
                if (lWidth > lmax)
                {
                    lWidth = lmax;
                    overflow = true;
                }
            }

            return overflow;
        }

        private void UIPatientInfo_Resize(object sender, System.EventArgs e)
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (_font != null)
            {
                // The whole client area is filled first so the margin outside the frame takes the
                // background brush.
                e.Graphics.FillRectangle(_backBrush, ClientRectangle);
                
                if (Width > 8 && Height > 8) // avoid rectangle and pen errors
                {
                    // Inset frame
                    Rectangle ir = new Rectangle(frameInsetPixels, frameInsetPixels, 
                        ClientRectangle.Width - 2 * frameInsetPixels, ClientRectangle.Height - 2 * frameInsetPixels);

                    e.Graphics.DrawRectangle(_borderPen, ir);
                    // Shrinking by the pen width gives the area inside the frame line, which gets
                    // the text background; for a 220x40 control it becomes 6,6 208x28.
                    ir.Inflate(-borderPenWidth, -borderPenWidth);
                    e.Graphics.FillRectangle(_textBackBrush, ir);

                    // determine up the dimensions of the strings to display
                    // compare them to the available space and adjust as
                    // necessary

                    int lWidth, rWidth;
                    float th;
                    int x = ir.X + textInsetPixels;
                    int y = ir.Y + textInsetPixels;
                    int w = ir.Width - 2 * textInsetPixels;

                    GetDimensions(Text, w, e.Graphics, out lWidth, out rWidth, out th);
                    float h = ir.Height - textInsetPixels; // give room at the bottom to avoid cropping
                    // Single-row mode limits the text rectangle to one line's height, so wrapped
                    // lines beyond the first are not drawn.
                    if (!IsMultiRow && h > th)
                    {
                        h = th + 1; // this might exceed ir.Height, but doesn't matter since it is not multiline
                    }

                    if (!string.IsNullOrEmpty(Text))
                    {
                        if (lWidth > w)
                        {
                            lWidth = w;
                        }

                        RectangleF tr = new RectangleF(x, y, lWidth + 1, h);
                        e.Graphics.DrawString(Text, _font, _textBrush, tr);
                    }

                    if (!string.IsNullOrEmpty(RightText))
                    {
                        if (rWidth > w)
                        {
                            rWidth = w;
                        }

                        // Placed so its right edge meets the text area's right edge; with x=10 and
                        // w=200, a 60-wide right text starts at 150.
                        RectangleF rtr = new RectangleF(x + w - rWidth, y, rWidth, h);
                        if (_rightTextBrush == null)
                        {
                            e.Graphics.DrawString(RightText, _font, _textBrush, rtr);
                        }
                        else
                        {
                            e.Graphics.DrawString(RightText, _font, _rightTextBrush, rtr);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the defaults set in the constructor; no repaint is requested here.
        /// </summary>
        void IApplyUIConfiguration.ApplyUIConfiguration(UIConfig cfg)
        {
            _font = cfg.LargeLabelFont;
            _textBrush = new SolidBrush(cfg.PribezaBlue);
            _backBrush = new SolidBrush(cfg.UIBackgroundColor);
            _textBackBrush = new SolidBrush(cfg.VeryLightGray);
            _borderPen = new Pen(cfg.PatientInfoBorderColor, borderPenWidth);
        }

    }
}
