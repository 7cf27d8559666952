using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// The bunker consumption subreports of the cargo relet sheet reports, and the bindings of the bunker
    /// subreports of the time charter sheet reports to their rows (each binding tells whether there is a row
    /// to print).
    /// </summary>
    public static class BunkerSubreportExtensions
    {
        /// <summary>
        /// <paramref name="current" /> (a new report when there is none) showing the consumptions.
        /// </summary>
        public static XtraReport LoadBunkerSummary(this List<VesselSpeedConsumptionItem> items, BunkerSupplyType supplyType, XtraReport current)
        {
            var report = current ?? new XtraReport();
            report.DataSource = items;
            report.DisplayName = supplyType.ToString();
            return report;
        }

        /// <summary>
        /// A new report showing the consumptions, from the page given.
        /// </summary>
        public static XtraReport ToBunkerSubreport(this List<VesselSpeedConsumptionItem> items, BunkerSupplyType supplyType, int showingPage)
        {
            return new XtraReport { DataSource = items, DisplayName = supplyType.ToString() };
        }

        public static bool BindMainConsumption(this IEnumerable<VesselSpeedConsumptionItem> items, BunkerSupplyType supplyType, XtraReport report) => Bind(items, report);

        public static bool BindSubConsumption(this IEnumerable<VesselSpeedConsumptionItem> items, BunkerSupplyType supplyType, XtraReport report) => Bind(items, report);

        public static bool BindBunkerExpense(this IEnumerable<BunkerExpense> expenses, string currency, CurrencyRateData currencyRateData, XtraReport report) => Bind(expenses, report);

        /// <summary>
        /// Binds the bunkers' names and amounts; the report's "pFormat" parameter, where it has one, takes the number format.
        /// </summary>
        public static bool BindTotalConsumption(this IEnumerable<Tuple<string, double?>> items, XtraReport report, string format, bool showTitle)
        {
            var parameter = report?.Parameters["pFormat"];
            if (parameter != null && format != null)
                parameter.Value = format;
            return Bind(items, report);
        }

        private static bool Bind<T>(IEnumerable<T> items, XtraReport report)
        {
            var rows = items?.ToList() ?? new List<T>();
            if (report != null)
                report.DataSource = rows;
            return rows.Count > 0;
        }
    }
}
