using System;
using System.Collections.Generic;
using System.Linq;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Statistics
{
    /// <summary>
    /// One set of summary figures of a statistics item, as the summary columns show them: the
    /// figures of one operation ("Item."), or their sums over a folder, a period or all rows.
    /// </summary>
    public class StatisticsSummary
    {
        public double? PercentFormat { get; set; }
        public double? DecimalFormat { get; set; }
        public double? CurrencyFormat { get; set; }
        public double? IntegerFormat { get; set; }
        public double? RateFormat { get; set; }
        public double? DurationFormat { get; set; }
        public double? TotalSummary { get; set; }
        public double? AverageSummary { get; set; }
        public double? PercentSummary { get; set; }

        /// <summary>
        /// How long the vessel lay at anchor and how long it unloaded.
        /// </summary>
        public System.TimeSpan? AnchorageTime { get; set; }
        public System.TimeSpan? UnloadingTime { get; set; }

        /// <summary>
        /// The name of the group (folder) the figures are summed over, and how many operations it holds.
        /// </summary>
        public string Name { get; set; }
        public int Count { get; set; }

        /// <summary>
        /// The caption of a total line.
        /// </summary>
        public string Description { get; set; }

        // The operation's particulars (the table's text columns).
        public string WorkbookName { get; set; }
        public DateTime? StatisticsDate { get; set; }
        public string Vessel { get; set; }
        public List<string> Cargo { get; set; } = new List<string>();
        public List<string> Charterer { get; set; } = new List<string>();
        public List<IPortDescriptor> LoadingOrDeliveryPort { get; set; } = new List<IPortDescriptor>();
        public List<IPortDescriptor> DischargingOrRedeliveryPort { get; set; } = new List<IPortDescriptor>();
        public DateTime? CommencedDate { get; set; }
        public DateTime? CompletedDate { get; set; }

        // The figures (the table's number columns); the sums add these up.
        public double? OperationExpense { get; set; }
        public double? PortCharge { get; set; }
        public double? CargoExpense { get; set; }
        public double? BunkerExpense { get; set; }
        public double? OperationOtherExpense { get; set; }
        public double? TotalDuration { get; set; }
        public double? FreightQuantity { get; set; }
        public double? FreightTotalFreight { get; set; }
        public double? FreightRevenue { get; set; }
        public double? FreightProfit { get; set; }
        public double? TcInUnitHire { get; set; }
        public double? TcInTotalHire { get; set; }
        public double? TcOutHireDuration { get; set; }
        public double? TcOutHireTotalHire { get; set; }
        public double? TcOutHireRevenue { get; set; }
        public double? TcOutHireProfit { get; set; }
        public double? TotalRevenue { get; set; }
        public double? TotalProfit { get; set; }

        /// <summary>
        /// The time charter equivalent: the revenue less the voyage's own expenses (all but the
        /// hire paid), a day.
        /// </summary>
        public double? DailyCbase => Divide(TotalRevenue.GetValueOrDefault() - (OperationExpense.GetValueOrDefault() - TcInTotalHire.GetValueOrDefault()), TotalDuration);

        public double? FreightUnitFreight => Divide(FreightTotalFreight, FreightQuantity);

        public double? FreightProfitRate => Percent(FreightProfit, FreightRevenue);

        public double? TcOutHireUnitHire => Divide(TcOutHireTotalHire, TcOutHireDuration);

        public double? TcOutHireProfitRate => Percent(TcOutHireProfit, TcOutHireRevenue);

        public double? TotalProfitRate => Percent(TotalProfit, TotalRevenue);

        /// <summary>
        /// Adds the figures of an operation to these sums and counts it.
        /// </summary>
        public void Add(StatisticsSummary item)
        {
            Count++;
            OperationExpense = Sum(OperationExpense, item.OperationExpense);
            PortCharge = Sum(PortCharge, item.PortCharge);
            CargoExpense = Sum(CargoExpense, item.CargoExpense);
            BunkerExpense = Sum(BunkerExpense, item.BunkerExpense);
            OperationOtherExpense = Sum(OperationOtherExpense, item.OperationOtherExpense);
            TotalDuration = Sum(TotalDuration, item.TotalDuration);
            FreightQuantity = Sum(FreightQuantity, item.FreightQuantity);
            FreightTotalFreight = Sum(FreightTotalFreight, item.FreightTotalFreight);
            FreightRevenue = Sum(FreightRevenue, item.FreightRevenue);
            FreightProfit = Sum(FreightProfit, item.FreightProfit);
            TcInTotalHire = Sum(TcInTotalHire, item.TcInTotalHire);
            TcOutHireDuration = Sum(TcOutHireDuration, item.TcOutHireDuration);
            TcOutHireTotalHire = Sum(TcOutHireTotalHire, item.TcOutHireTotalHire);
            TcOutHireRevenue = Sum(TcOutHireRevenue, item.TcOutHireRevenue);
            TcOutHireProfit = Sum(TcOutHireProfit, item.TcOutHireProfit);
            TotalRevenue = Sum(TotalRevenue, item.TotalRevenue);
            TotalProfit = Sum(TotalProfit, item.TotalProfit);
            Cargo = Cargo.Concat(item.Cargo).Distinct().ToList();
            Charterer = Charterer.Concat(item.Charterer).Distinct().ToList();
        }

        private static double? Sum(double? a, double? b) => a == null && b == null ? (double?)null : a.GetValueOrDefault() + b.GetValueOrDefault();

        private static double? Divide(double? a, double? b) => a == null || b.GetValueOrDefault() == 0 ? (double?)null : a.Value / b.Value;

        private static double? Percent(double? a, double? b) => Divide(a, b) * 100;
    }
}
