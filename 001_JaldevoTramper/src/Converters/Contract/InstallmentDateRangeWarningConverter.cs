/*
 * Produces installment date-range text, or a Brush that colours it. Convert asks FormatRange for
 * text from the bound values. A Brush target gets Red when that text is non-null and Black
 * otherwise; any other target gets the text itself.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using Jaldevo.Tramper.Common.Extensions;

namespace Jaldevo.Tramper.Converters.Contract
{
    /// <summary>
    /// Installment 표시
    /// </summary>
    public partial class InstallmentDateRangeWarningConverter : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// 24-hour clock, to the minute.
        /// </summary>
        private const string DateFormat = "yyyy-MM-dd HH:mm";

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string text = FormatRange(values);
            if (targetType == typeof(Brush))
            {
                // A non-null text is treated as a warning and shown in red.
                return text is not null ? Brushes.Red : Brushes.Black;
            }

            return text;
        }

        private static string FormatRange(DateTime? start, DateTime? end, TimeSpan? displayUtcOffset)
        {
            // A missing offset defaults to TimeSpan.Zero.
            var offset = displayUtcOffset ?? TimeSpan.Zero;
            // A missing start or end becomes an empty string. For example, both null gives " ~ ",
            // and this overload never returns null.
            var startText = start.HasValue ? start.Value.FromUtcOffset(offset).ToString(DateFormat) : string.Empty;
            var endText = end.HasValue ? end.Value.FromUtcOffset(offset).ToString(DateFormat) : string.Empty;
            return $"{startText} ~ {endText}";
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }


        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
