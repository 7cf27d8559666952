using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.App.Converters
{
    /// <summary>
    /// Writes a number (values[0]) with a number of decimal places (values[1]).
    /// </summary>
    public class DoubleToTextConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values.Length < 1 || !(values[0] is double value))
            {
                return null;
            }

            int decimalPlace = values.Length > 1 && values[1] is int places ? places : 2;
            return value.ToString("N" + decimalPlace.ToString(CultureInfo.InvariantCulture), culture);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();

        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
