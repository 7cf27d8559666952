/*
 * Turns a duration in days into display text for status fields, both as a XAML multi-binding
 * converter and through static Convert helpers. With three bound values, GetCalendarDays reads
 * them as start time, end time and time-charter unit type and passes them to Information.GetDays.
 * With any other count of values, it sums them as nullable doubles. Every path ends in
 * ConvertText, which formats a non-null result through the shared DoubleToTextConverter with the
 * given decimal places and a comma thousand separator.
 */
using Jaldevo.App.Converters;
using Jaldevo.Tramper.Types;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Contract
{
    public class StatusDurationTextConverter : MarkupExtension, IMultiValueConverter
    {
        #region Fields

        /// <summary>
        /// A single static instance serves every call, so formatting keeps no per-use state.
        /// </summary>
        private static readonly DoubleToTextConverter doubleToTextConverter = new DoubleToTextConverter();
        private const String ThousandSeparatorParameter = ",";
        private const Int32 DefaultDecimalPlace = 0;
        /// <summary>
        /// Exactly this many bound values selects the start/end/unit path in GetCalendarDays.
        /// </summary>
        private const Int32 CalendarValueCount = 3;

        #endregion

        #region Convert

        public Object Convert(Object[] values, Type targetType, Object parameter, CultureInfo culture)
        {
            Double? result = StatusDurationTextConverter.GetCalendarDays(values);

            // A parameter that is not a boxed Int32, including the string that a plain XAML
            // attribute supplies, falls back to zero decimals.
            return StatusDurationTextConverter.ConvertText(result, parameter is Int32 ? (Int32)parameter : DefaultDecimalPlace);
        }

        #endregion

        #region GetCalendarDays

        private static Double? GetCalendarDays(Object[] values)
        {
            if (values.Length == CalendarValueCount)
            {
                // These casts throw when a non-null value of another type is bound at these
                // positions.
                DateTime? startTime = (DateTime?)values[0];
                DateTime? terminateTime = (DateTime?)values[1];
                TimeCharterTimeUnitType unitType = (TimeCharterTimeUnitType)values[2];

                return Information.GetDays(startTime, terminateTime, unitType);
            }
            else
            {
                // Sum over nullable doubles skips nulls, so 1.5, null and 2 give 3.5, and all-null
                // input gives 0 rather than null; a value that is neither a double nor null makes
                // Cast throw.
                return values.Cast<Double?>().Sum();
            }
        }

        #endregion

        #region ConvertBack

        public Object[] ConvertBack(Object value, Type[] targetTypes, Object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region Convert

        /// <summary>
        /// These static entry points format a duration from code without a binding and share
        /// GetDays and ConvertText with the binding path.
        /// </summary>
        public static String Convert(DateTime? startTime, DateTime? endTime, TimeCharterTimeUnitType unitType, Int32 decimalPlace)
        {
            return StatusDurationTextConverter.ConvertText(Information.GetDays(startTime, endTime, unitType), decimalPlace);
        }

        public static String Convert(Double? days, TimeCharterTimeUnitType unitType, Int32 decimalPlace)
        {
            return StatusDurationTextConverter.ConvertText(Information.GetDays(days, unitType), decimalPlace);
        }

        #endregion

        #region ConvertText

        private static String ConvertText(Double? value, Int32 decimalPlace)
        {
            if (value != null)
            {
                Double doubleValue = value.Value;

                // The array holds the value, the decimal places and the separator, in that
                // positional order, for the inner converter.
                return doubleToTextConverter != null ? (String)doubleToTextConverter.Convert(new Object[3] { doubleValue, decimalPlace, ThousandSeparatorParameter }, typeof(String), null, null) : null;
            }

            // Null input gives null text, so the bound control shows nothing.
            return null;
        }

        #endregion

        #region MarkupExtension

        public override Object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        #endregion
    }
}
