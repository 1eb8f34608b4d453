/*
 * Restricts typing to digits, backspace, an optional leading minus and an optional dot, and
 * converts between the text and an int. Without a FormatControl the text is a plain integer. With
 * one, the shown decimal is scaled by Divisor: ParseNumber multiplies by it, and Populate divides
 * by it and uses FormatString for display.
 */
using System;
using System.Windows.Forms;

namespace GalbeLio.UIControls
{
    // Specialized text box that only accepts typed numeric values. Predecessor of the more recent
    // UIValidatingNumberTextBox.
    public class UINumberTextBox : UITextBox
    {
        /// <summary>
        /// Null means plain integer text and rejects the '.' key.
        /// </summary>
        private FormatControl _format;

        public UINumberTextBox()
        {
            _format = null;
            KeyPress += new KeyPressEventHandler(HandleKeyPress);
            TextAlign = HorizontalAlignment.Right;
        }

        public UINumberTextBox(FormatControl formatControl) : this()
        {
            _format = formatControl;
        }

        private void HandleKeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                case '\b':
                case '0':
                case '1':
                case '2':
                case '3':
                case '4':
                case '5':
                case '6':
                case '7':
                case '8':
                case '9':
                    break;

                case '-':
                    // Minus is accepted only into an empty box, so it can only start the number;
                    // setting Handled discards the key.
                    if (AllowNegative && Text.Length <= 0)
                    {
                        break;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                    break;

                case '.':
                    if (_format != null && _format.AllowDot)
                    {
                        break;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                    break;

                // Every other character, letters and spaces included, is discarded.
                default:
                    e.Handled = true;
                    break;
            }
        }

        public bool AllowNegative { get; set; }

        public Nullable<int> ParseNumber()
        {
            if (_format == null)
            {
                int v;
                if (int.TryParse(Text, out v))
                {
                    return v;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                double d;
                if (double.TryParse(Text, out d))
                {
                    // The cast truncates after rounding to nine places, so extra decimals beyond
                    // what Divisor covers are cut, e.g. "1.159" with Divisor 100 gives 115.
                    d *= _format.Divisor;
                    // Rounding off the binary error first keeps "1.15" with Divisor 100 at 115.
                    return (int)Math.Round(d, 9);
                }
                else
                {
                    return null;
                }
            }
        }

        public void Populate(int value)
        {
            if (_format == null)
            {
                Text = value.ToString();
            }
            else
            {
                // E.g. value 115 with Divisor 100 becomes 1.15 and is then formatted with
                // FormatString, the inverse of ParseNumber.
                double d = value;
                d /= _format.Divisor;
                Text = d.ToString(_format.FormatString);
            }
        }

        /// <summary>
        /// Describes the decimal view of an int value: Divisor scales between them, FormatString
        /// formats the shown number and AllowDot lets the '.' key through.
        /// </summary>
        public class FormatControl
        {
            public FormatControl(string format, int divisor, bool allowDot)
            {
                FormatString = format;
                Divisor = divisor;
                AllowDot = allowDot;
            }

            public string FormatString { get; set; }
            public int Divisor { get; set; }
            public bool AllowDot { get; set; }
        }
    }
}
