/*
 * Shows how long ago a report time was as one short unit. The time is measured against the current
 * UTC time, then shown in seconds, minutes, hours or days depending on the size of the gap.
 */
using Jaldevo.Tramper.Types.Monitor;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Monitor
{
    /// <summary>
    /// 모니터 리포트 시간 상대값 스트링 컨버터.
    /// </summary>
    public partial class ReportRelativeTimeStringConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null or non-DateTime value shows nothing.
            if (value is not DateTime time)
            {
                return string.Empty;
            }
            // The input is treated as UTC whatever its Kind, and the cast drops fractional
            // seconds.
            var seconds = (int)(DateTime.UtcNow - time).TotalSeconds;
            // A time in the future gives a negative count that always lands here, for example
            // "-30s".
            if (seconds < MINUTE)
            {
                return $"{seconds}s";
            }
            // Integer division truncates, so 119 seconds shows "1m".
            if (seconds < HOUR)
            {
                return $"{seconds / MINUTE}m";
            }
            // Example: 5400 seconds is not under an hour, so 5400 / 3600 shows "1h".
            if (seconds < DAY)
            {
                return $"{seconds / HOUR}h";
            }
            // Anything of a day or more shows whole days, for example 200000 seconds shows "2d".
            return $"{seconds / DAY}d";
        }

        //seconds
        private const int SECOND = 1;
        /// <summary>
        /// Each unit is built from the previous one, so MINUTE is 60, HOUR is 3600 and DAY is 86400
        /// seconds.
        /// </summary>
        private const int MINUTE = 60 * SECOND;
        private const int HOUR = 60 * MINUTE;
        private const int DAY = 24 * HOUR;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
