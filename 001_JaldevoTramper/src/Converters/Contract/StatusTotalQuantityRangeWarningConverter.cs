/*
 * Warns when a status total quantity lies outside a min–max range, giving a brush for Brush
 * targets and the range text otherwise. Convert reads the total, minimum, maximum and decimal
 * place from positions 0 to 3 of the multi-binding. GetWarning checks only when both bounds exist
 * and compares values after Round(decimalPlace). FormatRange prints a single number when the
 * bounds round alike.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;

namespace Jaldevo.Tramper.Converters.Contract
{
    public class StatusTotalQuantityRangeWarningConverter : MarkupExtension, IMultiValueConverter
    {
        #region Convert

        public Object Convert(Object[] values, Type targetType, Object parameter, CultureInfo culture)
        {
            // A double is needed at position 0, nullable doubles at positions 1 and 2 and an int
            // at position 3; other types there make the casts throw.
            String message = StatusTotalQuantityRangeWarningConverter.GetWarning((Double)values[0], (Double?)values[1], (Double?)values[2], (Int32)values[3]);

            // A non-null message selects the warning brush, and no message selects the transparent
            // resource.
            if (targetType == typeof(Brush))
            {
                if (message != null) 
                    return ResourceTools.WarningBrush;
                else
                    return (Brush)ResourceTools.GetResource("Brush.Transparent");
            }

            return message;
        }

        private static String GetWarning(Double totalQuantity, Double? min, Double? max, Int32 decimalPlace)
        {
            String result = null;

            // When either bound is missing there is no check and no warning.
            if (min != null && max != null)
            {
                Double minValue = min == null ? 0 : min.Value;
                Double maxValue = max == null ? 0 : max.Value;
                Double roundedMinValue = minValue.Round(decimalPlace);
                Double roundedMaxValue = maxValue.Round(decimalPlace);
                Double roundedTotalQuantity = totalQuantity.Round(decimalPlace);

                // The bounds are inclusive: with decimalPlace 0, min 10 and max 20, a total of 20
                // passes, while 21 gives the text 10 ~ 20.
                if (roundedTotalQuantity < roundedMinValue || roundedTotalQuantity > roundedMaxValue)
                {
                    result = StatusTotalQuantityRangeWarningConverter.FormatRange(minValue, maxValue, decimalPlace);
                }
            }

            return result;
        }

        #endregion

        #region FormatRange

        private static String FormatRange(Double min, Double max, Int32 decimalPlace)
        {
            String format = $"N{decimalPlace}";

            // Comparing the rounded bounds avoids showing a range whose two ends look the same;
            // for example, 12 and 12 with decimalPlace 2 prints just 12.00.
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
