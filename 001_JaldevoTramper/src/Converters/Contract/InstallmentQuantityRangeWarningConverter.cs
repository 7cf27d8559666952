/*
 * Checks an installment quantity against a lower bound and reports the outcome as warning text or
 * as a brush, depending on the binding's target type. Convert reads the quantity, the bound and
 * the decimal place from the multi-binding and runs GetMinMaxWarning with no upper bound. A
 * non-null message becomes the warning brush, and a null one becomes the transparent resource; for
 * other target types the message itself is returned. Both sides of each comparison go through
 * Round(decimalPlace) first. FormatWarning builds the localized range text through
 * ApplicationHelper.Text.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;

namespace Jaldevo.Tramper.Converters.Contract
{
    public class InstallmentQuantityRangeWarningConverter : MarkupExtension, IMultiValueConverter
    {
        #region Convert

        public Object Convert(Object[] values, Type targetType, Object parameter, CultureInfo culture)
        {
            // values[0] is the quantity, values[1] the lower bound, which may be null, and
            // values[2] the decimal place; a bound value of another type makes these casts throw.
            String text = InstallmentQuantityRangeWarningConverter.GetMinMaxWarning((Double)values[0], (Double?)values[1], null, (Int32)values[2]);

            // For a Brush target the message only decides the colour and is not shown.
            if (targetType == typeof(Brush))
            {
                if (text != null)
                    return ResourceTools.WarningBrush;

                return (Brush)ResourceTools.GetResource("Brush.Transparent");
            }
            else
            {
                return text;
            }
        }

        private static String GetAboutWarning(Double quantity, Double? about, Double? percent, Int32 decimalPlace)
        {
            String result = null;

            if (about != null && percent != null)
            {
                Double percentLowerValue = about.Value - about.Value * percent.Value;
                Double percentUpperValue = about.Value + about.Value * percent.Value;
                Double roundedQuantity = quantity.Round(decimalPlace);

                if (roundedQuantity < percentLowerValue.Round(decimalPlace) || roundedQuantity > percentUpperValue.Round(decimalPlace))
                {
                    result = InstallmentQuantityRangeWarningConverter.FormatWarning(percentLowerValue, percentUpperValue, decimalPlace);
                }
            }

            return result;
        }

        private static String GetMinMaxWarning(Double quantity, Double? min, Double? max, Int32 decimalPlace)
        {
            String result = null;
            // The quantity and each bound go through the same Round(decimalPlace) call, so the
            // comparison uses rounded values, not raw ones.
            Double roundedQuantity = quantity.Round(decimalPlace);

            // Each bound is optional and is skipped when null, so with both bounds null no warning
            // is produced.
            if ((min != null && roundedQuantity < min.Value.Round(decimalPlace)) || (max != null && roundedQuantity > max.Value.Round(decimalPlace)))
                result = InstallmentQuantityRangeWarningConverter.FormatWarning(min, max, decimalPlace);

            return result;
        }

        #endregion

        #region FormatWarning

        private static String FormatWarning(Double? lower, Double? upper, Int32 decimalPlace)
        {
            // The standard N format adds group separators and exactly decimalPlace decimals in the
            // current culture; for example, N2 turns 1234.5 into 1,234.50 under an English
            // culture.
            String format = $"N{decimalPlace}";
            String message;

            // Two bounds give "lower ~ upper", a lower bound alone gets the Korean "or more"
            // suffix, and otherwise the upper bound gets the "or less" suffix.
            if (lower != null && upper != null)
                message = lower.Value.ToString(format) + " ~ " + upper.Value.ToString(format);
            else if (lower != null)
                message = lower.Value.ToString(format) + " 이상";
            else
                message = upper.Value.ToString(format) + " 이하";

            // The formatted range fills the single placeholder of the localized template.
            return ApplicationHelper.Text("입고 가능 범위 {0}", value: message);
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
