/*
 * Chooses the background brush for a bunker unit-price cell. The multi-binding Convert checks the
 * types of four values, then passes them to the static overload, which can also be called
 * directly. Outside Input status, it marks a consumed, non-fixed bunker whose price differs from
 * another bunker of the same type. In Input status, it flags a missing price that has a quantity;
 * otherwise it uses the input colour, unless the price is lump sum.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using DevExpress.Xpf.Grid;
using Jaldevo.Types;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;

namespace Jaldevo.Tramper.Converters.Bunker
{
    public partial class BunkerUnitPriceBackgroundConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Fewer than four values, or any value of the wrong type, returns null and leaves the
            // default background.
            if (values.Length > 3
                && values[0] is IEnumerable<BunkerExpense> bunkers
                && values[1] is BunkerExpense current
                && values[2] is SheetStatus sheetStatus
                && values[3] is bool isLumpsumUnitPrice)
            {
                return Convert(bunkers, current, sheetStatus, isLumpsumUnitPrice);
            }
            return null;
        }

        public static Brush Convert(IEnumerable<BunkerExpense> bunkers, BunkerExpense current, SheetStatus sheetStatus, bool isLumpsumUnitPrice)
        {
            if (sheetStatus != SheetStatus.Input)
            {
                var consumedBunkers = bunkers.Where(i => !i.IsFixedBunker() && i.GetConsumption().GetSumOfTotalBunkerCost() > 0);
                // A bunker is marked when another consumed bunker of the same type has a different
                // price: two of one type priced 500 and 520 are both marked, while a type consumed
                // only once is not.
                if (consumedBunkers.Contains(current)
                    && consumedBunkers.Where(i => i != current).Any(i => i.GetBunkerType() == current.GetBunkerType() && i.GetUnitPrice().GetValueOrDefault() != current.GetUnitPrice().GetValueOrDefault()))
                    return (Brush)Consts.FindResource("ColorDecisionCalcValue");
                return null;
            }
            // A null price or quantity counts as 0: no price with a quantity of 10 gives the
            // decision colour, even when the price is lump sum, because this check runs before the
            // lump-sum check.
            if (current.GetUnitPrice().GetValueOrDefault() == 0
                && current.GetQuantity().GetValueOrDefault() > 0)
                return (Brush)Consts.FindResource("ColorDecisionCalcValue");
            if (isLumpsumUnitPrice)
                return null;
            return (Brush)Consts.FindResource("ShallowColorInputValue");
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw Err.NotSupported();

        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
