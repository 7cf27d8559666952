using System.Linq;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// View model of the time charter analysis: rows around the sheet's figures, a step apart, by
    /// sub hire, head hire, duration or bunker.
    /// </summary>
    public class TimeCharterAnalysisVM
    {
        private TimeCharterSheet sheet;

        /// <summary>
        /// The sheet analysed; setting it works the rows out.
        /// </summary>
        public TimeCharterSheet Sheet
        {
            get => sheet;
            set
            {
                sheet = value;
                Refresh();
            }
        }

        public VesselData VesselData { get; set; }

        public string VoyageName { get; set; }

        public string UpdaterName { get; set; }

        public TimeCharterAnalysisSetting SubHire { get; } = new TimeCharterAnalysisSetting(100);

        public TimeCharterAnalysisSetting HeadHire { get; } = new TimeCharterAnalysisSetting(100);

        public TimeCharterAnalysisSetting Duration { get; } = new TimeCharterAnalysisSetting(1);

        public TimeCharterBunkerAnalysisSetting Bunker { get; } = new TimeCharterBunkerAnalysisSetting(1);

        public double? SelectedDuration { get; private set; }

        /// <summary>
        /// The tab shown (0 sub hire, 1 head hire, 2 duration), whose figure the rows step.
        /// </summary>
        public int SelectedTabIndex { get => selectedTabIndex; set { selectedTabIndex = value; Refresh(); } }
        private int selectedTabIndex;

        public ObservableCollection<object> Items { get; } = new ObservableCollection<object>();

        public ObservableCollection<TimeCharterAnalysisViewItem> BunkerItems { get; } = new ObservableCollection<TimeCharterAnalysisViewItem>();

        private const int Steps = 5;

        public Task ChangeDuration(double? duration)
        {
            SelectedDuration = duration;
            Refresh();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Works the rows out from the sheet: each row steps the figure of the tab shown by its
        /// interval, the sub hire, the head hire or the duration, and keeps the others; the hires
        /// less their charter parties' address commission and brokerage over the duration, the
        /// bunker cost over the duration at the sheet's cost a day, and the profit. The bunker rows
        /// step the bunker cost of the duration by the bunker interval a day; each carries the unit
        /// price of each of the sheet's bunkers, whose quantities are the bunker columns.
        /// </summary>
        public void Refresh()
        {
            Items.Clear();
            BunkerItems.Clear();
            if (Sheet == null)
                return;
            SheetResult.Calculate(Sheet);
            var baseDuration = SelectedDuration ?? Sheet.HeadCp.Duration.GetValueOrDefault();
            var bunkerCost = Sheet.BunkerExpense.BunkerPrices.Items.Sum(item => item.Quantity.GetValueOrDefault() * item.UnitPrice.Value.GetValueOrDefault());
            var bunkerPerDay = baseDuration > 0 ? bunkerCost / baseDuration : 0;
            var otherIncome = Sheet.OtherData?.Income.Items.Sum(item => item.Amount.GetValueOrDefault()) ?? 0;
            var otherExpense = Sheet.OtherData?.Expense.Items.Sum(item => item.Amount.GetValueOrDefault()) ?? 0;
            for (int step = -Steps; step <= Steps; step++)
            {
                var row = new TimeCharterAnalysisViewItem
                {
                    SubHire = Sheet.SubCp.Hire.Rate.GetValueOrDefault() + (SelectedTabIndex == 0 ? step * SubHire.Interval : 0),
                    HeadHire = Sheet.HeadCp.Hire.Rate.GetValueOrDefault() + (SelectedTabIndex == 1 ? step * HeadHire.Interval : 0),
                    Duration = System.Math.Max(0, baseDuration + (SelectedTabIndex == 2 ? step * Duration.Interval : 0)),
                };
                row.NetHireRevenue = Sheet.SubCp.TotalNetHire(row.SubHire, row.Duration).GetValueOrDefault();
                row.NetHireExpense = Sheet.HeadCp.TotalNetHire(row.HeadHire, row.Duration).GetValueOrDefault();
                row.OperationRevenue = otherIncome;
                row.OperationExpense = bunkerPerDay * row.Duration + otherExpense;
                row.ProfitLoss = row.NetHireRevenue + row.OperationRevenue - row.NetHireExpense - row.OperationExpense;
                Items.Add(row);
            }
            var profit = (double?)SheetResult.GetProfit(Sheet) ?? 0;
            var prices = Sheet.BunkerExpense.BunkerPrices.Items;
            Bunker.Quantities.Clear();
            foreach (var price in prices)
                Bunker.Quantities.Add(price.Quantity.GetValueOrDefault());
            var unitPrices = prices.Select(price => price.UnitPrice?.Value).ToList();
            for (int step = -Steps; step <= Steps; step++)
            {
                var cost = System.Math.Max(0, (bunkerPerDay + step * Bunker.Interval) * baseDuration);
                var row = new TimeCharterAnalysisViewItem { BunkerDuration = baseDuration, BunkerTotalCost = cost, BunkerProfitLoss = profit + bunkerCost - cost };
                row.SetBunkerUnitPrices(unitPrices);
                BunkerItems.Add(row);
            }
        }

        private TimeCharterAnalysisViewItem Row(int rowHandle) => rowHandle >= 0 && rowHandle < Items.Count ? Items[rowHandle] as TimeCharterAnalysisViewItem : null;

        public Task ChangeSubHireInterval(double interval)
        {
            SubHire.Interval = interval;
            Refresh();
            return Task.CompletedTask;
        }

        public Task ChangeHeadHireInterval(double interval)
        {
            HeadHire.Interval = interval;
            Refresh();
            return Task.CompletedTask;
        }

        public Task ChangeDurationInterval(double interval)
        {
            Duration.Interval = interval;
            Refresh();
            return Task.CompletedTask;
        }

        public Task ChangeBunkerInterval(double interval)
        {
            Bunker.Interval = interval;
            Refresh();
            return Task.CompletedTask;
        }

        /// <summary>
        /// The sheet with the figure of the chosen row's column (sub hire, head hire, duration, or
        /// the bunker quantities scaled to the row's cost); null without a row.
        /// </summary>
        public TimeCharterSheet GetSubHireSheet(int rowHandle)
        {
            if (!(Row(rowHandle) is TimeCharterAnalysisViewItem row))
                return null;
            Sheet.SubCp.Hire.Rate = row.SubHire;
            return Sheet;
        }

        public TimeCharterSheet GetHeadHireSheet(int rowHandle)
        {
            if (!(Row(rowHandle) is TimeCharterAnalysisViewItem row))
                return null;
            Sheet.HeadCp.Hire.Rate = row.HeadHire;
            return Sheet;
        }

        public TimeCharterSheet GetDurationSheet(int rowHandle)
        {
            if (!(Row(rowHandle) is TimeCharterAnalysisViewItem row))
                return null;
            Sheet.HeadCp.Duration = row.Duration;
            return Sheet;
        }

        public TimeCharterSheet GetBunkerSheet(int rowHandle)
        {
            if (rowHandle < 0 || rowHandle >= BunkerItems.Count)
                return null;
            var prices = Sheet.BunkerExpense.BunkerPrices.Items;
            var cost = prices.Sum(item => item.Quantity.GetValueOrDefault() * item.UnitPrice.Value.GetValueOrDefault());
            var factor = cost > 0 ? BunkerItems[rowHandle].BunkerTotalCost / cost : 0;
            foreach (var item in prices)
                item.Quantity = item.Quantity * factor;
            foreach (var row in Sheet.Items)
                row.Quantity = row.Quantity * factor;
            return Sheet;
        }

        public TimeCharterSheet GetInteractiveSheet() => Sheet;
    }
}
