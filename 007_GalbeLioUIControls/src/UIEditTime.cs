/*
 * Edits a time of day in a text box, with an optional "(n)" day suffix, and converts it to and
 * from a nullable int count of ticks of _timeScaler milliseconds. The ticks are measured from the
 * time of day that GetTimeOfDay reports. RestoreOriginal adds that offset to render the clock time
 * and the day marker. GetTime parses the text in the current culture, subtracts the offset, adds
 * back the hidden milliseconds and divides by the scaler. On invalid input it returns null,
 * optionally clearing the box, or restores and returns the original.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing;

namespace GalbeLio.UIControls
{
    public partial class UIEditTime : UserControl, IApplyUIConfiguration
    {
        /// <summary>
        /// Supplies the current time of day in milliseconds. With no handler, GetTimeMs uses 0, so
        /// values are plain times since midnight.
        /// </summary>
        public delegate int GetTimeOfDayInMsHandler();

        const int _msInOneSecond = 1000;

        const int _msInOneMinute = 60 * _msInOneSecond;

        const int _msInOneHour = 60 * _msInOneMinute;

        const int _msInADay = 24 * _msInOneHour;

        protected int? _originalValue;

        protected UIConfig _uiCfg;

        protected int _timeScaler;

        private int _remainderMs;

        Color _invalidColor;

        Color _validColor;

        public UIEditTime()
        {
            InitializeComponent();
            textBox.TextAlign = HorizontalAlignment.Right;
            _timeScaler = 1;
            GetTimeOfDay = null;
        }

        public UIEditTime(UIConfig uiCfg) : this()
        {
            _uiCfg = uiCfg;
        }

        public UIEditTime(UIConfig uiCfg, int timeScaler) : this(uiCfg)
        {
            _timeScaler = timeScaler;
        }

        public GetTimeOfDayInMsHandler GetTimeOfDay
        {
            get;
            set;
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

        public int? GetTimeOrRestore()
        {
            return GetTime(false, true);
        }

        private int? GetTime(bool clearIfInvalid, bool restoreOrig)
        {
            int? nms = null;
            int nDaysOver = 0;
            int h;
            int m;
            int s;
            string s1 = textBox.Text.Trim();
            // A trailing "(n)" is a day number, with 1 meaning the first day. Only one digit is
            // accepted, so 9 is the last day, and "(0)" is treated like "(1)" by the clamp below.
            if (s1.Length > 2 && s1[s1.Length - 1] == ')')
            {
                // trailing day over marker?
                int n = s1.LastIndexOf('(');
                if (n != -1)
                {
                    int len = s1.Length - 1 - (n+1);
                    string s2 = s1.Substring(n + 1, len);
                    s2 = s2.Trim();
                    if (s2.Length != 1 || !int.TryParse(s2, out nDaysOver))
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
                    if (--nDaysOver < 0)
                    {
                        nDaysOver = 0;
                    }
                    // The marker is cut off so only the clock part reaches DateTime.TryParse.
                    s1 = s1.Substring(0, n);
                }
            }

            if (s1.Length == 0)
            {
                return null;
            }

            DateTime dt;
            // NoCurrentDateDefault lets a bare time parse without today's date. Only hour, minute
            // and second are used, so any date or fraction in the text is ignored.
            if (!DateTime.TryParse(s1,
                                   CultureInfo.CurrentCulture,
                                   DateTimeStyles.NoCurrentDateDefault | DateTimeStyles.AssumeLocal,
                                   out dt))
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

            h = dt.Hour;
            m = dt.Minute;
            s = dt.Second;
            nms = nDaysOver * _msInADay
                   + h * _msInOneHour
                   + m * _msInOneMinute
                   + s * _msInOneSecond;

            // Addjustments for time of day that tick by in timeScaler mode
            int offsetMs = GetTimeMs();
            // Example with offset 10:00:00 (36,000,000 ms) and scaler 1: "09:00:00" gives
            // 32,400,000, which is below the offset. A day is added, and 118,800,000 − 36,000,000
            // = 82,800,000 ms, 23 hours ahead.
            if (nms % _msInADay < offsetMs)
            {
                // A time of day earlier than the current time of day
                // refers to the following day
                nms += _msInADay;
            }
            nms -= offsetMs;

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
                // Example with offset 10:00:00: a value of 90,000,000 ms gives (90,000,000 +
                // 36,000,000) % 86,400,000 = 39,600,000, which is 11:00:00 with marker (2).
                // GetTime reads that back as 86,400,000 + 39,600,000 − 36,000,000 = 90,000,000.
                int nLocalTime = (nms.Value * _timeScaler + GetTimeMs()) % _msInADay;

                _remainderMs = nLocalTime % _msInOneSecond;
                // The fixed date only carries the time for culture-formatted output. nLocalTime is
                // under a day, so adding seconds never changes the date.
                DateTime dt = new DateTime(2000, 1, 1);
                dt = dt.AddSeconds(nLocalTime / _msInOneSecond);
                // The day count comes from the scaled value alone, without the offset.
                int nDaysOver = nms.Value * _timeScaler / _msInADay;
            
                if (nDaysOver > 0)
                {
                    textBox.Text = String.Format("{0} ({1})",
                        dt.ToLongTimeString(), nDaysOver + 1);
                }
                else
                {
                    textBox.Text = dt.ToLongTimeString();
                }
                return;
            }
            // Null also resets the remainder, so no stale fraction is added to later input.
            textBox.Text = "";
            _remainderMs = 0;
        }

        private int GetTimeMs()
        {
            if (GetTimeOfDay != null)
            {
                return GetTimeOfDay();
            }
            return 0;
        }

        void IApplyUIConfiguration.ApplyUIConfiguration(UIConfig uiCfg)
        {
            _invalidColor = uiCfg.InvalidBackColor;
            _validColor = uiCfg.TextBoxBackgroundColor;
        }
    }
}
