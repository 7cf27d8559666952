using Jaldevo.Tramper.Types.Monitor;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Monitor
{
    /// <summary>
    /// 모니터 리포트 타임 스트링 컨버터.
    /// </summary>
    public partial class ReportTimeStringConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values.Length < 1 || values[0] is not DateTime utc)
            {
                return string.Empty;
            }
            var offset = values.Length > 1 && values[1] is TimeSpan span ? span : TimeSpan.Zero;
            return (utc + offset).ToString("yyyy-MM-dd HH:mm");
        }

        /// <summary>
        /// One-way only; writing back through this binding throws.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        /// <summary>
        /// The name under which a bunker's remaining quantity is shown: the bunker's own name.
        /// </summary>
        public static string RobNameFromBunker(string bunkerName) => bunkerName;

        /// <summary>
        /// The offset from UTC in which report times are shown: the computer's own.
        /// </summary>
        public static TimeSpan GetUtcOffset() => TimeZoneInfo.Local.GetUtcOffset(DateTime.Now);
    }
}
