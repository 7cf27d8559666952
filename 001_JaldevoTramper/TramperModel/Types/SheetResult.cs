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
        /// The profit the sheet's figures give: for a voyage its worked-out result; for a time
        /// charter the sub's net hire less the head's net hire (each less its address commission and
        /// brokerage, as the result rows show them) over the head charter party's duration, less the
        /// cost of the priced bunkers, plus other income, less other expense (each charter party's
        /// lump-sum brokerages taken once off its net hire); for a cargo relet
        /// the profit the sheet shows: the head charterer's net freights less the sub owner's, each
        /// with its ports' demurrage less despatch, plus other income, less other expense.
        /// A time charter without a duration has no known profit (null).
        /// </summary>
        public static decimal? GetProfit(ISheet sheet)
        {
            switch (sheet)
            {
                case VoyageSheet voyage:
                    return (decimal)voyage.VoyageResultSection.ResultPlus.Profit;
                case TimeCharterSheet timeCharter:
                    var duration = timeCharter.HeadCp.Duration;
                    if (duration == null)
                        return null;
                    double hire = NetHire(timeCharter.SubCp, duration.Value) - NetHire(timeCharter.HeadCp, duration.Value);
                    double bunker = timeCharter.BunkerExpense.BunkerPrices.Items.Sum(item => item.Quantity.GetValueOrDefault() * item.UnitPrice.Value.GetValueOrDefault());
                    return (decimal)(hire - bunker + OtherTotal(timeCharter.OtherData?.Income) - OtherTotal(timeCharter.OtherData?.Expense));
                case CargoReletSheet cargoRelet:
                    CalculateCargoRelet(cargoRelet);
                    return (decimal?)cargoRelet.Result.Profit.Value;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Works out the sheet's results from what is entered in it: a voyage's result figures and
        /// bunker rows; a cargo relet's ports' sea days, net freights (quantity times freight less
        /// the commission and brokerage rates), commissions, revenue and expense (with the ports'
        /// demurrage and despatch) and profit; a time charter's bunker quantities and
        /// prices, revenue (the sub's net hire), expense (the head's net hire and the bunkers), each
        /// with its others, and profit.
        /// </summary>
        public static void Calculate(ISheet sheet)
        {
            switch (sheet)
            {
                case VoyageSheet voyage:
                    voyage.VoyageResultSection.ResultPlus.Calculate(voyage);
                    break;
                case CargoReletSheet cargoRelet:
                    CalculateCargoRelet(cargoRelet);
                    break;
                case TimeCharterSheet timeCharter:
                    CalculateTimeCharter(timeCharter);
                    break;
            }
        }

        private static void CalculateCargoRelet(CargoReletSheet sheet)
        {
            foreach (var port in sheet.PortSection.Ports)
                port.SeaDays = sheet.GetSeaDays(port);
            foreach (var cargo in sheet.CargoSection.Cargos.Where(cargo => cargo != null))
            {
                foreach (var cp in new[] { cargo.HeadCp, cargo.SubCp })
                {
                    var freight = cargo.Quantity.GetValueOrDefault() * cp.Freight.GetValueOrDefault();
                    cp.NetFreight = freight - freight * cp.AddComm.Rate.GetValueOrDefault() / 100 - freight * cp.Brokerage.Rate.GetValueOrDefault() / 100;
                }
            }
            var rows = CargoReletResultRow.Of(() => sheet);
            var (head, sub) = (rows[0], rows[1]);
            var result = sheet.Result;
            result.HeadResult.Commission.Value = head.AddComm;
            result.HeadResult.Brokerage.Value = head.Brokerage;
            result.SubResult.Commission.Value = sub.AddComm;
            result.SubResult.Brokerage.Value = sub.Brokerage;
            var otherIncome = OtherTotal(sheet.OtherData?.Income);
            var otherExpense = OtherTotal(sheet.OtherData?.Expense);
            // The head's demurrage and the sub's despatch are earned, the head's despatch and the
            // sub's demurrage paid; the profit is the head row's total less the sub row's, with the others.
            result.TotalRevenue.Value = head.Freight - head.AddComm - head.Brokerage + head.Demurrage + sub.Despatch + otherIncome;
            result.TotalExpense.Value = sub.Freight - sub.AddComm - sub.Brokerage + sub.Demurrage + head.Despatch + otherExpense;
            result.Profit.Value = result.TotalRevenue.Value - result.TotalExpense.Value;
        }

        private static void CalculateTimeCharter(TimeCharterSheet sheet)
        {
            sheet.HeadCp.CalculatePeriods();
            sheet.SubCp.CalculatePeriods();
            var prices = sheet.BunkerExpense.BunkerPrices;
            foreach (var row in sheet.Items)
            {
                var price = prices.Items.FirstOrDefault(item => item.BunkerType == row.BunkerType);
                if (price == null)
                    prices.Items.Add(price = new BunkerPriceItem { BunkerType = row.BunkerType, UnitPrice = new Currency.CurrencyData(row.UnitPrice) });
                if (row.UnitPrice?.Value == null)
                    row.UnitPrice = new Currency.CurrencyData(price.UnitPrice);
                row.Price = row.Quantity.GetValueOrDefault() * row.UnitPrice.Value.GetValueOrDefault();
                price.Quantity = sheet.Items.Where(item => item.BunkerType == row.BunkerType).Sum(item => item.Quantity.GetValueOrDefault());
                price.Price = price.Quantity * price.UnitPrice.Value.GetValueOrDefault();
            }
            var duration = sheet.HeadCp.Duration.GetValueOrDefault();
            var bunker = prices.Items.Sum(item => item.Quantity.GetValueOrDefault() * item.UnitPrice.Value.GetValueOrDefault());
            var otherExpense = OtherTotal(sheet.OtherData?.Expense);
            sheet.Summary.Revenue.Value = NetHire(sheet.SubCp, duration) + OtherTotal(sheet.OtherData?.Income);
            sheet.Summary.Expense.Value = NetHire(sheet.HeadCp, duration) + bunker + otherExpense;
            sheet.Summary.Profit.Value = (double?)GetProfit(sheet);
            sheet.Summary.CharterBase.Value = duration > 0 ? (sheet.Summary.Revenue.Value - bunker - otherExpense) / duration : null;
        }

        /// <summary>
        /// The charter party's net hire over the days (<see cref="TimeCharterCp.TotalNetHire" />); 0 without a hire.
        /// </summary>
        private static double NetHire(TimeCharterCp cp, double days) => cp.TotalNetHire(cp.Hire.Rate, days).GetValueOrDefault();

        /// <summary>
        /// The total of the other incomes or other expenses; 0 without any.
        /// </summary>
        private static double OtherTotal(Other other) => other?.Items.Sum(item => item.Amount.GetValueOrDefault()) ?? 0;
    }
}
