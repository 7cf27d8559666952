/*
 * Warns when an installment total quantity falls outside a min–max range, returning a brush or the
 * range text according to the target type. Convert takes the total, minimum, maximum and decimal
 * place from positions 0, 1, 2 and 4 of the multi-binding; position 3 is not read. GetWarning
 * checks only when both bounds are present and compares values after Round(decimalPlace).
 * FormatRange prints a single number when the two bounds round to the same value.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;

namespace Jaldevo.Tramper.Converters.Contract
{
    public class InstallmentTotalQuantityWarningConverter : MarkupExtension, IMultiValueConverter
    {
        #region Convert

        public Object Convert(Object[] values, Type targetType, Object parameter, CultureInfo culture)
        {
            // The casts need a double at position 0, nullable doubles at positions 1 and 2 and an
            // int at position 4; other types there throw.
            String message = InstallmentTotalQuantityWarningConverter.GetWarning((Double)values[0], (Double?)values[1], (Double?)values[2], (Int32)values[4]);

            // A non-null message selects the warning brush, and no message selects the transparent
            // resource.
            if (targetType == typeof(Brush))
            {
                if (message != null)
                    return ResourceTools.WarningBrush;

                return (Brush)ResourceTools.GetResource("Brush.Transparent");
            }
            else
            {
                return message;
            }
        }

        private static String GetWarning(Double totalQuantity, Double? min, Double? max, Int32 decimalPlace)
        {
            String result = null;

            // Without both bounds there is no range, so no warning is given.
            if (min != null && max != null)
            {
                Double minValue = min == null ? 0 : min.Value;
                Double maxValue = max == null ? 0 : max.Value;
                Double roundedMinValue = minValue.Round(decimalPlace);
                Double roundedMaxValue = maxValue.Round(decimalPlace);
                Double roundedTotalQuantity = totalQuantity.Round(decimalPlace);

                // The range is inclusive: a total equal to the rounded min or max passes.
                if (roundedTotalQuantity < roundedMinValue || roundedTotalQuantity > roundedMaxValue)
                {
                    result = InstallmentTotalQuantityWarningConverter.FormatRange(minValue, maxValue, decimalPlace);
                }
            }

            return result;
        }

        #endregion

        #region FormatRange

        private static String FormatRange(Double min, Double max, Int32 decimalPlace)
        {
            String format = $"N{decimalPlace}";

            // When the bounds are equal after rounding, only min is printed, so a range of 5 to 5
            // with decimalPlace 2 shows as 5.00 rather than 5.00 ~ 5.00.
            if (min.Round(decimalPlace) != max.Round(decimalPlace))
                return min.ToString(format) + " ~ " + max.ToString(format);

            return min.ToString(format);
        }

        #endregion

        #region ConvertBack

        public Object[] ConvertBack(Object value, Type[] targetTypes, Object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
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
