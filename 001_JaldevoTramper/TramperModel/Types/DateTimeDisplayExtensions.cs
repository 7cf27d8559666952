using System;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    public static class DateTimeDisplayExtensions
    {
        /// <summary>
        /// A UTC time as it is shown at the given offset, with the offset after it when asked for.
        /// </summary>
        public static string ToDisplayText(this DateTime utcTime, TimeSpan offset, bool showDate, bool showOffset, bool showTime)
        {
            string text = utcTime.ToDateTime(offset).ToTimeString(showDate, showOffset, showTime);
            if (showOffset)
            {
                text += (offset < TimeSpan.Zero ? " -" : " +") + offset.ToString(@"hh\:mm");
            }

            return text;
        }
    }
}
