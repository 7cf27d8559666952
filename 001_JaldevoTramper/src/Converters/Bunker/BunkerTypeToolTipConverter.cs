/*
 * Gives the TEXT_0078 string resource as a bunker expense tooltip when the first bound value is a
 * fixed bunker with a positive unit price and a positive time-consumption cost; otherwise it
 * returns null, so no tooltip shows.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types.Bunker;
using DevExpress.Xpf.Grid;
using System.Windows;

namespace Jaldevo.Tramper.Converters.Bunker
{
    public class BunkerTypeTooltipConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values[0] is BunkerExpense bunker)
            {
                // A null unit price counts as 0 and fails this check; only the first bound value
                // is read.
                if (bunker.IsFixedBunker()
                    && bunker.GetUnitPrice().GetValueOrDefault() > 0
                    && bunker.GetTimeConsumption().GetSumOfTotalBunkerCost() > 0)
                {
                    return StringResourceManager.Instance.GetString("TEXT_0078");
                }
            }
            return null;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw Err.NotSupported();

        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
