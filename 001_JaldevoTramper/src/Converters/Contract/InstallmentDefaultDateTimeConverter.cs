/*
 * Builds a default date-time for an installment field from a UTC offset and an optional date, and
 * can be used in XAML as a markup extension for a single or a multi binding. Both Convert
 * overloads pass their inputs to GetDefaultDateTime. That method takes the given date, or today's
 * UTC date, drops its time and moves it to 23:59:59 when IsEndOfDay is set. It then hands the
 * result and the offset to ToLocalEx. Converting back is not supported.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Contract
{
    public class InstallmentDefaultDateTimeConverter : MarkupExtension, IValueConverter, IMultiValueConverter
    {
        #region Properties

        /// <summary>
        /// When true, the result is 23:59:59 of the chosen day instead of midnight; set it per
        /// binding in XAML.
        /// </summary>
        public Boolean IsEndOfDay { get; set; }

        #endregion

        #region Convert

        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            return this.GetDefaultDateTime(value as TimeSpan?, null);
        }

        public Object Convert(Object[] values, Type targetType, Object parameter, CultureInfo culture)
        {
            // values[0] is the offset and values[1] the date; a value of another type becomes null
            // through the as cast, and the defaults below apply.
            return this.GetDefaultDateTime(values[0] as TimeSpan?, values[1] as DateTime?);
        }

        #endregion

        #region GetDefaultDateTime

        private DateTime GetDefaultDateTime(TimeSpan? layCanTimeZone, DateTime? pairDate)
        {
            // A missing offset falls back to zero.
            TimeSpan utcOffset = layCanTimeZone?.TotalMinutes != null ? layCanTimeZone.Value : TimeSpan.Zero;
            DateTime contractDate = pairDate != null ? pairDate.Value : DateTime.UtcNow.Date;

            DateTime dateTime = contractDate;
            // Rebuilding from year, month and day drops any time part, so a 14:20 input with
            // IsEndOfDay set becomes 23:59:59 of the same day.
            DateTime result = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day).Add(this.IsEndOfDay ? new TimeSpan(23, 59, 59) : TimeSpan.Zero);

            return result.ToLocalEx(utcOffset);
        }

        #endregion

        #region ConvertBack

        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public Object[] ConvertBack(Object value, Type[] targetTypes, Object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region MarkupExtension

        /// <summary>
        /// Returning the instance lets XAML use the converter inline without declaring it as a
        /// resource.
        /// </summary>
        public override Object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        #endregion
    }
}
