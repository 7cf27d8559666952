/*
 * Picks the bunker price items that match the bunker types a sheet actually used. It takes the
 * full price list from values[0] and a voyage or time charter sheet from values[1]. If the list is
 * not a BunkerPriceItem sequence or the sheet is of neither type, the target is left unchanged.
 */
using System;
using System.Collections.Generic;
using DevExpress.Mvvm;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Types;
using System.Linq;

namespace Jaldevo.Tramper.Converters.Claim
{
    public class OffHireBunkerItemsConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The binding must supply at least two values, because values[1] is read directly
            // below.
            IEnumerable<BunkerPriceItem> bunkerPriceItems = values[0] as IEnumerable<BunkerPriceItem>;

            if (bunkerPriceItems == null)
            {
                return Binding.DoNothing;
            }

            // 항차 Hire SOA 정산
            if (values[1] is VoyageSheet voyageSheet)
            {
                // Select runs lazily, so Single runs when the target enumerates the result. It
                // throws if the price list holds zero or several items for a used bunker type. The
                // output follows the order of GetActualUsedBunkerTypes.
                return voyageSheet.GetActualUsedBunkerTypes().Select(b => bunkerPriceItems.Single(p => p.BunkerType == b));
            }

            // 임대용선 Hire SOA 정산
            if (values[1] is TimeCharterSheet timeCharterSheet)
            {
                // The time charter path passes withPlan: true to its GetActualUsedBunkerTypes, and
                // it has the same lazy Single rules.
                return timeCharterSheet.GetActualUsedBunkerTypes(withPlan: true).Select(b => bunkerPriceItems.Single(p => p.BunkerType == b));
            }

            // Any other second value leaves the target unchanged.
            return Binding.DoNothing;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
