/*
 * Shows a port row's speed consumption option as text for a grid binding, or the mark from
 * PortOptionConsoMarkupMissingValueConverter when there is none.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// A port's speed consumption option as text, with a mark where the port has none.
    /// </summary>
    public class PortOptionSpeedMarkupMissingValueConverter : MarkupExtension, IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any value that is not a port row is taken as the option itself.
            var option = value is TimeCharterPortItem port ? port.SpeedConsumption : value;
            // A null value and a row without an option both show the mark.
            return option?.ToString() ?? PortOptionConsoMarkupMissingValueConverter.MissingValueMark;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => Binding.DoNothing;

        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
