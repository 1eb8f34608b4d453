/*
 * Edits a duration as "h:mm:ss" text in one text box and converts it to and from a nullable int
 * count of ticks, where one tick is _timeScaler milliseconds. SetTime stores the value as the
 * original, and RestoreOriginal renders it while keeping the sub-second milliseconds the text
 * cannot show in _remainderMs. The GetTime overloads parse the text back, add that remainder and
 * divide by the scaler. On bad input they either return null, optionally clearing the box, or
 * restore and return the original.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace GalbeLio.UIControls
{
    public partial class UIEditDuration : UserControl, IApplyUIConfiguration
    {
        const int _msInOneSecond = 1000;

        const int _msInOneMinute = 60 * _msInOneSecond;

        const int _msInOneHour = 60 * _msInOneMinute;

        const int _msInADay = 24 * _msInOneHour;

        protected int? _originalValue;

        protected UIConfig _uiCfg;

        /// <summary>
        /// Milliseconds per tick. It is 1 unless the three-argument constructor sets it, so values
        /// are plain milliseconds by default.
        /// </summary>
        protected int _timeScaler;

        /// <summary>
        /// Sub-second milliseconds of the last rendered value. GetTime adds them back so a value
        /// survives being shown and reparsed, even though the text holds whole seconds; they are
        /// added whatever the user typed since.
        /// </summary>
        private int _remainderMs;

        Color _invalidColor;

        Color _validColor;

        public UIEditDuration()
        {
            InitializeComponent();
            textBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            textBox.TextAlign = HorizontalAlignment.Right;
            _timeScaler = 1;
        }

        public UIEditDuration(UIConfig uiCfg) : this()
        {
            _uiCfg = uiCfg;
        }

        public UIEditDuration(UIConfig uiCfg, int timeScaler) : this(uiCfg)
        {
            _timeScaler = timeScaler;
        }


        /// <summary>
        /// SetValid uses the colours captured here; before the first call both hold default Color
        /// values.
        /// </summary>
        void IApplyUIConfiguration.ApplyUIConfiguration(UIConfig uiCfg)
        {
            _invalidColor = uiCfg.InvalidBackColor;
            _validColor = uiCfg.TextBoxBackgroundColor;
        }

        public bool ReadOnly
        { 
            get
            {
                return textBox.ReadOnly;
            }
            set
            {
                textBox.ReadOnly = value;
            }
        }

        public UIConfig UICfg
        {
            get { return _uiCfg; }
            set { _uiCfg = value; }
        }

        public int? OriginalValue
        { 
            get
            {
                return _originalValue;
            }
        }

        public void SetFocus()
        {
            textBox.Focus();
        }

        public void SetValid(bool isValid)
        {
            this.textBox.BackColor = isValid ? _validColor : _invalidColor;
        }

        public void SetTime(int? nms, bool isOverride)
        {
            // The original must be stored before rendering because GetTimeOrRestore falls back to
            // it. With no UIConfig, as after the parameterless constructor, the override styling
            // is skipped.
            _originalValue = nms;
            RestoreOriginal(nms);
            if (_uiCfg != null)
            {
                _uiCfg.ApplyOverrideStyle(this.textBox, isOverride);
            }
        }

        public int? GetTime(bool clearIfInvalid)
        {
            return GetTime(clearIfInvalid, false);
        }

        /// <summary>
        /// Invalid text is replaced by the original value, which is returned.
        /// </summary>
        public int? GetTimeOrRestore()
        {
            return GetTime(false, true);
        }

        private int? GetTime(bool clearIfInvalid, bool restoreOrig)
        {
            int? nms = null;

            int h, m, s;
            string s1 = textBox.Text.Trim();
            // Empty or whitespace-only text returns null in every mode, before any restore or
            // clear, so GetTimeOrRestore can also return null.
            if (s1.Length == 0)
            {
                return null;
            }

            // Either ':' or '.' separates fields, so "1.05.30" reads like "1:05:30". Anything
            // other than exactly three fields is rejected.
            string[] aHMS = textBox.Text.Split(new char[] { ':', '.' });
            if (aHMS.Length != 3)
            {
                if (restoreOrig)
                {
                    RestoreOriginal(_originalValue);
                    return _originalValue;
                }
                if (clearIfInvalid)
                {
                    textBox.Text = "";
                }
                return null;
            }

            int i = 0;
            // Hours may take as many digits as SetTime shows, up to what an int of milliseconds
            // holds (595); minutes and seconds allow at most two characters. An empty field fails
            // to parse.
            if (!int.TryParse(aHMS[i], out h) || h >= int.MaxValue / _msInOneHour)
            {
                if (restoreOrig)
                {
                    RestoreOriginal(_originalValue);
                    return _originalValue;
                }
                if (clearIfInvalid)
                {
                    textBox.Text = "";
                }
                return null;
            }

            i++;
            if (aHMS[i].Length > 2 || !int.TryParse(aHMS[i], out m))
            {
                if (restoreOrig)
                {
                    RestoreOriginal(_originalValue);
                    return _originalValue;
                }
                if (clearIfInvalid)
                {
                    textBox.Text = "";
                }
                return null;
            }

            i++;
            if (aHMS[i].Length > 2 || !int.TryParse(aHMS[i], out s))
            {
                if (restoreOrig)
                {
                    RestoreOriginal(_originalValue);
                    return _originalValue;
                }
                if (clearIfInvalid)
                {
                    textBox.Text = "";
                }
                return null;
            }

            // Minutes and seconds above 59 are rejected rather than carried over, so "0:60:00"
            // fails.
            if (m > 59 || s > 59)
            {
                if (restoreOrig)
                {
                    RestoreOriginal(_originalValue);
                    return _originalValue;
                }
                if (clearIfInvalid)
                {
                    textBox.Text = "";
                }
                return null;
            }

            // Example with _timeScaler 1500: "0:00:04" plus a remainder of 500 gives 4500 ms, and
            // 4500 / 1500 = 3 ticks. Integer division drops any leftover milliseconds.
            nms = h * _msInOneHour + m * _msInOneMinute + s * _msInOneSecond;

            // recall and add back (millisecond) portion of timeScaler that was thrown away
            nms += _remainderMs;

            // scale result by timeScaler to get ticks
            nms /= _timeScaler;
            return nms;
        }

        private void RestoreOriginal(int? nms)
        {
            if (nms.HasValue)
            {
                // There is no day field, so hours can exceed 23. For example, 3 ticks at scaler
                // 1500 is 4500 ms, shown as "0:00:04" with 500 kept in _remainderMs.
                int nTotalMs = nms.Value * _timeScaler;

                _remainderMs = nTotalMs % _msInOneSecond;

                int h = nTotalMs / _msInOneHour;
                int modMs = nTotalMs % _msInOneHour;
                int m = modMs / _msInOneMinute;
                modMs = modMs % _msInOneMinute;
                int s = modMs / _msInOneSecond;

                textBox.Text = String.Format("{0}:{1:00}:{2:00}", h, m, s);
                return;
            }
            // Null also resets the remainder, so a stale fraction is not added to later input.
            textBox.Text = "";
            _remainderMs = 0;
        }

        private void HandleKeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled suppresses the character; backspace passes so text can still be
            // deleted.
            switch (e.KeyChar)
            {
            case '.':
            case ':':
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
            case '\b':
                break;
            default:
                e.Handled = true; // consume the keypress
                break;
            }
        }

    }
}
