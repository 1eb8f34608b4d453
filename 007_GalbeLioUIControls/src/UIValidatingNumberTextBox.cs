/*
 * Adds an inclusive Minimum..Maximum range check to the number text box, applied only when Minimum
 * is less than Maximum. ValidateValue colors the background on text assignment and on focus loss.
 * It does nothing until ApplyUIConfiguration has supplied the invalid color. Parse applies the
 * same range to return a value or null.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace GalbeLio.UIControls
{
    public class UIValidatingNumberTextBox : UINumberTextBox, IApplyUIConfiguration
    {
        private Color _invalidColor;
        private bool _initd;

        public int Minimum { get; set; }
        public int Maximum { get; set; }
        /// <summary>
        /// Lets an empty box count as valid in ValidateValue; Parse still returns null for it.
        /// </summary>
        public bool AllowBlank { get; set; }

        public UIValidatingNumberTextBox() : base()
        {
            Minimum = Maximum = 0; // no valide range
            AllowBlank = false;
            LostFocus += new EventHandler(this.HandleLostFocus);
            _initd = false;
        }

        /// <summary>
        /// Hides rather than overrides Text, so only assignments made through this type revalidate.
        /// </summary>
        public new string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                ValidateValue();
            }
        }

        private void HandleLostFocus(object sender, EventArgs e)
        {
            ValidateValue();
        }

        void IApplyUIConfiguration.ApplyUIConfiguration(UIConfig cfg)
        {
            _invalidColor = cfg.InvalidBackColor;
            ApplyUIConfiguration(cfg);
            // Validation starts only after _invalidColor is set.
            _initd = true;
        }

        public Nullable<int> Parse()
        {
            if (base.Text.Length == 0)
            {
                return null;
            }

            int v;
            if (int.TryParse(base.Text, out v))
            {
                // With Minimum 1 and Maximum 10, "11" gives null and "10" gives 10; equal bounds,
                // the default, skip the check.
                if (Minimum < Maximum)
                {
                    if (v < Minimum || v > Maximum)
                    {
                        return null;
                    }
                }
                return v;
            }
            else
            {
                return null;
            }
        }

        public bool ValidateValue()
        {
            // Before configuration, or without a range, everything is valid and the color is left
            // alone.
            if (_initd && Minimum < Maximum)
            {
                if (Text.Length > 0)
                {
                    int v;
                    if (int.TryParse(Text, out v))
                    {
                        if (v >= Minimum && v <= Maximum)
                        {
                            BackColor = NormalBackColor;
                            return true;
                        }
                    }
                }
                else if (AllowBlank)
                {
                    BackColor = NormalBackColor;
                    return true;
                }
                BackColor = _invalidColor;
                return false;
            }
            else
            {
                return true;
            }
        }
    }
}
