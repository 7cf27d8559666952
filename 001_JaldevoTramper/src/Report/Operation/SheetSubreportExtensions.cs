using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// Builds the consumption and bunker expense subreports of the sheet reports from their data.
    /// </summary>
    public static class SheetSubreportExtensions
    {
        public static XtraReport CreateMainReport(this List<VesselSpeedConsumptionItem> items, BunkerSupplyType supplyType, XtraReport reportSource) =>
            VesselConsumptionMainReport.Create(items, supplyType, reportSource);

        public static XtraReport CreateSubReport(this List<VesselSpeedConsumptionItem> items, BunkerSupplyType supplyType, XtraReport reportSource) =>
            VesselConsumptionSubReport.Create(items, supplyType, reportSource);

        public static XtraReport CreateBunkerExpenseReport(this IEnumerable<BunkerExpense> bunkerExpenses, BunkerPrice priceBasis, CurrencyRateData currencyRateData, XtraReport reportSource) =>
            BunkerExpenseMainReport.Create(bunkerExpenses, priceBasis, currencyRateData, reportSource);
    }
}
