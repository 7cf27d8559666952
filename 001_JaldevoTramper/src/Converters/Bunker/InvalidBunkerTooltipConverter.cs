/*
 * Gives the tooltip "FOC consumption 0" for a bunker expense whose FOC consumption check reports
 * zero while both its duration and its FOC speed consumption are positive; every other value gets
 * no tooltip.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Extensions.Bunker;
using Jaldevo.Tramper.Types.Bunker;

namespace Jaldevo.Tramper.Converters.Bunker
{
    public class InvalidBunkerTooltipConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is BunkerExpense bunkerExpense && bunkerExpense != null && bunkerExpense.IsFocConsumptionZero())
            {
                // Example: Duration 2 with FocSpeed.Consumption 10 yields the text, while Duration
                // 0 yields null even though the zero check passed.
                if (bunkerExpense.Duration > 0 && bunkerExpense.FocSpeed.Consumption > 0)
                    return "FOC consumption 0";
            }

            // Null leaves the tooltip empty.
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();

        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
