/*
 * Builds tooltip text for a time-charter-out port bunker item from a two-value binding. It returns
 * text only when the flag is false and TotalConsumption has a value, and returns null otherwise.
 * The class is its own markup extension, so XAML can use it inline.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.App.Converters;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls.TcOut
{
    public class TimeCharterOutBunkerRecordConsumptionTooltipConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // values needs at least two entries or indexing throws, and a non-bool second value
            // yields null.
            if (values[0] is TimeCharterOutPortBunkerItem item && values[1] is bool && !(bool)values[1])
            {
                double? consumption = item.TotalConsumption;
                if (consumption != null)
                {
                    double? total = consumption;
                    return $"Consumption: {ToTextDouble(total.GetValueOrDefault(), targetType, culture)} mts";
                }
            }
            return null;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        private readonly DoubleToTextConverter doubleToTextConverter = new DoubleToTextConverter();

        private string ToTextDouble(double source, Type targetType, CultureInfo culture)
        {
            // A non-string result from the converter becomes null, which turns the message into
            // "Consumption:  mts".
            return doubleToTextConverter.Convert(new object[] { source, 2 }, targetType, null, culture) as string;
        }
    }
}
