using System;
using System.Windows.Forms;

namespace GalbeLio.UIControls
{
    /// <summary>
    /// Date-time picker shown as an hours:minutes:seconds spinner to enter a duration.
    /// </summary>
    public class UITimeDurationHMS : UIDateTimePicker, IApplyUIConfiguration
    {
        public UITimeDurationHMS()
            : base()
        {

        }

        #region Implementation of IApplyUIConfiguration
        /// <summary>
        /// Sets the format before the base configuration. Calls the public base method, which
        /// applies the shared look unless overridden.
        /// </summary>
        void IApplyUIConfiguration.ApplyUIConfiguration(UIConfig cfg)
        {
            CustomFormat = "HH:mm:ss";
            Format = DateTimePickerFormat.Custom;
            ShowUpDown = true;
            ApplyUIConfiguration(cfg);
        }
        #endregion

        /// <summary>
        /// Duration in seconds, read from the time of day only, so it stays within 0 to 86399.
        /// </summary>
        public int DurationInSeconds
        {
            get
            {
                // Get the time part
                TimeSpan t = Value.TimeOfDay;
                // Return it in seconds
                return (int)t.TotalSeconds;
            }
            set
            {
                // Calculate the Time from the seconds
                DateTime firstTime = new DateTime(2000, 1, 1);
                // For example, 3725 seconds shows as 01:02:05. With 90000, the date moves to the
                // next day and the getter returns 3600.
                TimeSpan ts = new TimeSpan(0, 0, value);
                // Add the time in seconds to Create the percieved time
                firstTime = firstTime.Add(ts);
                Value = firstTime;
            }
        }
    }
}
