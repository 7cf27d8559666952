using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The hire, bunker unit prices and profit of a workbook sheet, as the workbook control shows
    /// and edits them.
    /// </summary>
    public static class SheetResult
    {
        /// <summary>
        /// The hire the sheet pays for its vessel: the voyage's hire, or the head charter party's
        /// hire of a time charter; null for a cargo relet, which hires no vessel.
        /// </summary>
        public static Hire GetHire(ISheet sheet)
        {
            switch (sheet)
            {
                case VoyageSheet voyage:
                    return voyage.Hire;
                case TimeCharterSheet timeCharter:
                    return timeCharter.HeadCp.Hire;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The bunker prices of the sheet; null for a cargo relet, which buys no bunker.
        /// </summary>
        public static MultiBunkerPrice GetBunkerPrices(ISheet sheet)
        {
            switch (sheet)
            {
                case VoyageSheet voyage:
                    return voyage.BunkerExpense.BunkerPrices;
                case TimeCharterSheet timeCharter:
                    return timeCharter.BunkerExpense.BunkerPrices;
                default:
                    return null;
            }
        }

        private static IEnumerable<BunkerType> GetUsedBunkerTypes(ISheet sheet)
        {
            switch (sheet)
            {
                case VoyageSheet voyage:
                    return voyage.GetActualUsedBunkerTypes();
                case TimeCharterSheet timeCharter:
                    return timeCharter.GetActualUsedBunkerTypes();
                default:
                    return Enumerable.Empty<BunkerType>();
            }
        }

        /// <summary>
        /// The unit price of each bunker type the sheet uses, in the order it uses them; a type
        /// without a price has none.
        /// </summary>
        public static BunkerParcel<BunkerParcelItem<double?>> GetBunkerUnitPrices(ISheet sheet)
        {
            var parcel = new BunkerParcel<BunkerParcelItem<double?>>();
            var prices = GetBunkerPrices(sheet);
            foreach (var bunkerType in GetUsedBunkerTypes(sheet))
            {
                var price = prices?.Items.FirstOrDefault(item => item.BunkerType == bunkerType);
                parcel.Items.Add(new BunkerParcelItem<double?> { BunkerType = bunkerType, BunkerName = bunkerType.ToString(), Item = price?.UnitPrice?.Value });
            }

            return parcel;
        }

        /// <summary>
        /// Writes the unit prices into the sheet's prices of the same bunker types; a type the
        /// sheet has no price for gets one.
        /// </summary>
        public static void SetBunkerUnitPrices(ISheet sheet, BunkerParcel<BunkerParcelItem<double?>> parcel)
        {
            var prices = GetBunkerPrices(sheet);
            if (prices == null)
                return;

            foreach (var bunkerType in GetUsedBunkerTypes(sheet))
            {
                var parcelItem = parcel.Items.FirstOrDefault(item => item.BunkerType == bunkerType);
                if (parcelItem == null)
                    continue;

                var price = prices.Items.FirstOrDefault(item => item.BunkerType == bunkerType);
                if (price == null)
                {
                    price = new BunkerPriceItem { BunkerType = bunkerType };
                    prices.Items.Add(price);
                }

                price.UnitPrice.Value = parcelItem.Item;
            }
        }

        /// <summary>
        /// Takes the daily hire and its additional rate into the sheet's hire.
        /// </summary>
        public static void SetHire(ISheet sheet, Hire hire)
        {
            var sheetHire = GetHire(sheet);
            if (sheetHire == null || hire == null || ReferenceEquals(sheetHire, hire))
                return;

            sheetHire.Rate = hire.Rate;
            sheetHire.AdditionalRate = hire.AdditionalRate;
        }

        /// <summary>
        /// The profit the sheet's figures give: for a time charter the sub hire less the head hire
        /// over the head charter party's duration, less the cost of the priced bunkers; for a cargo
        /// relet the sub net freights less the head net freights. A voyage sheet holds no freight,
        /// so its profit is not known (null), nor is that of a time charter without a duration.
        /// </summary>
        public static decimal? GetProfit(ISheet sheet)
        {
            switch (sheet)
            {
                case TimeCharterSheet timeCharter:
                    var duration = timeCharter.HeadCp.Duration;
                    if (duration == null)
                        return null;
                    double hire = (timeCharter.SubCp.Hire.Rate.GetValueOrDefault() - timeCharter.HeadCp.Hire.Rate.GetValueOrDefault()) * duration.Value;
                    double bunker = timeCharter.BunkerExpense.BunkerPrices.Items.Sum(item => item.Quantity.GetValueOrDefault() * item.UnitPrice.Value.GetValueOrDefault());
                    return (decimal)(hire - bunker);
                case CargoReletSheet cargoRelet:
                    return (decimal)cargoRelet.CargoSection.Cargos.Sum(cargo => cargo.SubCp.NetFreight - cargo.HeadCp.NetFreight);
                default:
                    return null;
            }
        }
    }
}
