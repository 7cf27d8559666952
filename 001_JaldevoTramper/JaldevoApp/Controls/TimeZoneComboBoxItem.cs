using System;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// A time-zone choice of the time-zone combo box: an offset from UTC and the text shown for it.
    /// </summary>
    public class TimeZoneComboBoxItem
    {
        public double UtcOffset { get; private set; }

        /// <summary>
        /// The offset as text, e.g. "+09:00".
        /// </summary>
        public string Current
        {
            get
            {
                TimeSpan offset = TimeSpan.FromHours(UtcOffset);
                return (offset < TimeSpan.Zero ? "-" : "+") + offset.Duration().ToString(@"hh\:mm");
            }
        }

        /// <summary>
        /// The item of this computer's current offset.
        /// </summary>
        public static TimeZoneComboBoxItem Now()
        {
            return new TimeZoneComboBoxItem { UtcOffset = TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalHours };
        }

        public void SetToUtcOffset(double utcOffset)
        {
            UtcOffset = utcOffset;
        }
    }
}
