/*
 * Builds the tooltip for a bunker consumption row by formatting a derived cost with a format
 * string that BunkerExpenseLogic.CalcBunker returns for an integer second binding value.
 * ProvideValue returns the instance, so it can be used inline in XAML.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types.Bunker;

namespace Jaldevo.Tramper.Converters.Bunker
{
    /// <summary>
    /// Contract Bunker의 Sum of Bunker Cost에 대한 ToolTip을 표현하는 Converter
    /// </summary>
    public class BunkerExepnseItemTcOutTooltipConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var item = values[0] as BunkerConsumption;
            var supplyCost = values[1];
            var logic = new BunkerExpenseLogic();
            string summary = default;
            double currentCost = default;
            // A missing consumption or a second value that is not a boxed int, such as a long or
            // null, gives null, so no tooltip shows.
            if (item != null && supplyCost is int cost)
            {
                summary = (string)logic.CalcBunker(cost, targetType, parameter, culture);
                // The remaining cost leaves out initial error and supply: a total of 1000, initial
                // error of 100 and supply of 300 give 600.
                currentCost = item.GetSumOfTotalBunkerCost() - item.GetSumOfIniErrCost() - item.GetSumOfSupplyCost();
                return currentCost.ToString(summary);
            }
            return null;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw Err.NotSupported();

        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
