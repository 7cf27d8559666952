using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.App.Converters
{
    /// <summary>
    /// Formats a number as text: values are the number, then the decimal places and, optionally, the
    /// thousand separator; a string parameter is used as the format.
    /// </summary>
    public class DoubleToTextConverter : MarkupExtension, IMultiValueConverter
    {
        public int FormatDigit { get; set; } = 2;

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values == null || values.Length == 0 || values[0] == null)
                return null;
            var number = System.Convert.ToDouble(values[0], CultureInfo.InvariantCulture);
            if (parameter is string format && format.Length != 0)
                return number.ToString(format);
            var digit = values.Length > 1 && values[1] is int d ? d : FormatDigit;
            var useSeparator = values.Length < 3 || values[2] as string == ",";
            return number.ToString((useSeparator ? "N" : "F") + digit);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
