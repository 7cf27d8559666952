/*
 * Keeps the chart settings a view binds to and builds the chart's series from statistics table
 * rows. Each setter and Choose method stores its value, then raises PropertyChanged with that
 * property's name so bound views read it again. Load clears both collections and rebuilds them.
 * Rows are grouped by folder id, and each group becomes one series object that is added to both
 * Folders and Series. Every row that carries a fiscal period gives that series two data points.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// A statistics chart: what it compares, how it draws and in which colours.
    /// </summary>
    public class StatisticsChartVM : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public StatisticsChartPurposeType PurposeType { get; private set; }
        public StatisticsChartOption Option { get; } = new StatisticsChartOption();
        public ObservableCollection<StatisticsChartSeriesViewItem> Folders { get; } = new ObservableCollection<StatisticsChartSeriesViewItem>();
        public ObservableCollection<StatisticsChartSeriesViewItem> Series { get; } = new ObservableCollection<StatisticsChartSeriesViewItem>();
        /// <summary>
        /// Unlike the other settings, setting this raises no PropertyChanged, so bound views see
        /// the new value only when something else makes them read it again.
        /// </summary>
        public StatisticsPeriodType StatisticsPeriod { get; set; }
        public StatisticsChartStyleType StyleType { get; private set; }
        public StatisticsChartPaletteType PaletteType { get; private set; }

        public void ChooseChartPurposeType(StatisticsChartPurposeType type)
        {
            PurposeType = type;
            OnPropertyChanged(nameof(PurposeType));
        }

        public void ChooseChartStyleType(StatisticsChartStyleType type)
        {
            StyleType = type;
            OnPropertyChanged(nameof(StyleType));
        }

        public void ChooseChartColorType(StatisticsChartPaletteType type)
        {
            PaletteType = type;
            OnPropertyChanged(nameof(PaletteType));
        }

        private bool showRevenue;

        /// <summary>
        /// The revenue series is shown.
        /// </summary>
        public bool ShowRevenue
        {
            get => showRevenue;
            set
            {
                showRevenue = value;
                OnPropertyChanged(nameof(ShowRevenue));
            }
        }

        private bool showProfit;

        /// <summary>
        /// The profit series is shown.
        /// </summary>
        public bool ShowProfit
        {
            get => showProfit;
            set
            {
                showProfit = value;
                OnPropertyChanged(nameof(ShowProfit));
            }
        }

        private bool showDailyCbase;

        /// <summary>
        /// The daily C/base series is shown.
        /// </summary>
        public bool ShowDailyCbase
        {
            get => showDailyCbase;
            set
            {
                showDailyCbase = value;
                OnPropertyChanged(nameof(ShowDailyCbase));
            }
        }

        private bool showXyPointLabel;

        /// <summary>
        /// The points of the XY chart carry labels.
        /// </summary>
        public bool ShowXyPointLabel
        {
            get => showXyPointLabel;
            set
            {
                showXyPointLabel = value;
                OnPropertyChanged(nameof(ShowXyPointLabel));
            }
        }

        private bool showSimplePointLabel;

        /// <summary>
        /// The points of the simple chart carry labels.
        /// </summary>
        public bool ShowSimplePointLabel
        {
            get => showSimplePointLabel;
            set
            {
                showSimplePointLabel = value;
                OnPropertyChanged(nameof(ShowSimplePointLabel));
            }
        }

        private bool useZoom;

        /// <summary>
        /// The chart can be zoomed.
        /// </summary>
        public bool UseZoom
        {
            get => useZoom;
            set
            {
                useZoom = value;
                OnPropertyChanged(nameof(UseZoom));
            }
        }

        private bool useAnimation;

        /// <summary>
        /// The chart animates its changes.
        /// </summary>
        public bool UseAnimation
        {
            get => useAnimation;
            set
            {
                useAnimation = value;
                OnPropertyChanged(nameof(UseAnimation));
            }
        }

        /// <summary>
        /// With no handlers attached, the null-conditional call does nothing.
        /// </summary>
        private void OnPropertyChanged(string name) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));

        /// <summary>
        /// Returns the same instance as Option, so changes made through either name show in both.
        /// </summary>
        public StatisticsChartOption ChartOption => Option;

        /// <summary>
        /// Draws the table's rows: a series for each folder, with a point for each period, the
        /// period's revenue on the primary axis and its profit on the secondary one.
        /// </summary>
        public void Load(System.Collections.Generic.IEnumerable<StatisticsTableViewItem> rows)
        {
            // Clearing first keeps a repeated Load from stacking old series under the new ones.
            Folders.Clear();
            Series.Clear();
            // GroupBy keeps the order in which folder ids first appear, and keeps source order
            // within each group. For example, rows for folders 3, 3 and 5 give two series, 3 then
            // 5.
            foreach (var folder in System.Linq.Enumerable.GroupBy(rows, row => row.FolderStatisticsItem.Id))
            {
                // Every series built here goes on the left group; RightGroupTag is not used in
                // this method.
                var series = new StatisticsChartSeriesViewItem { ViewItem = new StatisticsChartViewGroup { ID = folder.Key, GroupType = StatisticsChartViewGroup.LeftGroupTag } };
                foreach (var row in folder)
                {
                    // In rows from ReadRows, only the first row of each folder's period carries
                    // FiscalPeriod. Skipping the rest gives one pair of points per period, and a
                    // folder with no such rows still gets a series with no points.
                    if (row.FiscalPeriod == null)
                        continue;
                    // Both points of a period share the period's name as argument. A period with
                    // revenue 1200 and profit 300 adds (name, 1200, Primary) and then (name, 300,
                    // Secondary1).
                    series.DataPoints.Add(new StatisticsChartDataPointViewItem { Argument = row.PeriodStatisticsItem.Name, DataPoint = new StatisticsChartDataPoint { DataType = StatisticsChartDataType.Primary, Value = row.FiscalPeriod.TotalRevenue } });
                    series.DataPoints.Add(new StatisticsChartDataPointViewItem { Argument = row.PeriodStatisticsItem.Name, DataPoint = new StatisticsChartDataPoint { DataType = StatisticsChartDataType.Secondary1, Value = row.FiscalPeriod.TotalProfit } });
                }
                Folders.Add(series);
                // The same series instance goes into both collections, so a change to its points
                // shows through either one.
                Series.Add(series);
            }
            // Only Series is announced as changed; bound views learn of Folders' new contents
            // through its collection events.
            OnPropertyChanged(nameof(Series));
        }
    }
}
