/*
 * Code-behind for a statistics chart view that hosts four DevExpress charts and sets IsDrawing
 * while series on the visible chart are still drawing. Visibility changes and bound-data changes
 * call Animate, which replays series animation on the chart GetVisibleChart picks and then starts
 * or stops a 500 ms DispatcherTimer. Each tick rechecks the series and stops the timer once none
 * qualifies. Chart draw events reformat date headers, labels, tooltips and colors using the
 * StatisticsChartVM in DataContext.
 */
using Jaldevo.Tramper.ViewModel.Statistics;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Mvvm.Native;
using DevExpress.Xpf.Charts;
using DevExpress.Xpf.Grid;
using System.Windows.Threading;
using System.Linq;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    public partial class StatisticsChartControl : UserControl
    {
        /// <summary>
        /// Polls drawing state while enabled. Its IsEnabled value also records whether IsDrawing is
        /// set and whether the Tick handler is attached.
        /// </summary>
        private readonly DispatcherTimer animationCheckTimer;

        public static readonly DependencyProperty ShowRevenueProperty =
            DependencyProperty.Register("ShowRevenue", typeof(bool), typeof(StatisticsChartControl), new PropertyMetadata(true));

        public static readonly DependencyProperty ShowProfitProperty =
            DependencyProperty.Register("ShowProfit", typeof(bool), typeof(StatisticsChartControl), new PropertyMetadata(true));

        public static readonly DependencyProperty ShowDailyCbaseProperty =
            DependencyProperty.Register("ShowDailyCbase", typeof(bool), typeof(StatisticsChartControl), new PropertyMetadata(true));

        public static readonly DependencyProperty UseAnimationProperty =
            DependencyProperty.Register("UseAnimation", typeof(bool),
                typeof(StatisticsChartControl),
                new PropertyMetadata(true, UseAnimationChanged));

        public static readonly DependencyProperty UseZoomProperty =
            DependencyProperty.Register("UseZoom", typeof(bool), typeof(StatisticsChartControl), new PropertyMetadata(false));

        /// <summary>
        /// Has no metadata, so it defaults to false. Only the timer show and hide methods change it
        /// here.
        /// </summary>
        public static readonly DependencyProperty IsDrawingProperty =
            DependencyProperty.Register("IsDrawing", typeof(bool), typeof(StatisticsChartControl));

        /// <summary>
        /// Setting UseAnimation to true stops the polling timer and clears IsDrawing. Any other new
        /// value starts the timer and sets IsDrawing. A sender that is not a StatisticsChartControl
        /// is ignored.
        /// </summary>
        private static void UseAnimationChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            StatisticsChartControl statisticsChartControl = d as StatisticsChartControl;
            if (statisticsChartControl == null)
            {
                return;
            }
            if (e.NewValue is bool flag && flag)
            {
                statisticsChartControl.HideAnimationProgressing();
            }
            else
            {
                statisticsChartControl.ShowAnimationProgressing();
            }
        }

        /// <summary>
        /// This is a direct cast, so a DataContext of another type throws InvalidCastException. A
        /// null DataContext makes every handler that reads ViewModel members throw.
        /// </summary>
        private StatisticsChartVM ViewModel => (StatisticsChartVM)DataContext;

        public bool ShowRevenue
        {
            get => (bool)GetValue(ShowRevenueProperty);
            set => SetValue(ShowRevenueProperty, value);
        }

        public bool ShowProfit
        {
            get => (bool)GetValue(ShowProfitProperty);
            set => SetValue(ShowProfitProperty, value);
        }

        public bool ShowDailyCbase
        {
            get => (bool)GetValue(ShowDailyCbaseProperty);
            set => SetValue(ShowDailyCbaseProperty, value);
        }

        public bool UseAnimation
        {
            get => (bool)GetValue(UseAnimationProperty);
            set => SetValue(UseAnimationProperty, value);
        }

        public bool UseZoom
        {
            get => (bool)GetValue(UseZoomProperty);
            set => SetValue(UseZoomProperty, value);
        }

        public bool IsDrawing
        {
            get => (bool)GetValue(IsDrawingProperty);
            set => SetValue(IsDrawingProperty, value);
        }

        public StatisticsChartControl()
        {
            // Created disabled, so nothing polls until ShowAnimationProgressing enables it.
            animationCheckTimer = new DispatcherTimer
            {
                Interval = TimeSpan.FromMilliseconds(500),
                IsEnabled = false
            };
            InitializeComponent();
        }

        /// <summary>
        /// Keeps at least one series visible per group. It considers the items that share this
        /// series' Group and whose Category is not collapsed. When a bound value on the series
        /// changes and all of those items have ChartVisible false, this series is switched back on
        /// and a message is shown. For example, unchecking the last visible of two series in a
        /// group turns that one back on. Series without a StatisticsChartViewType tag or outside a
        /// Diagram are left alone.
        /// </summary>
        private void XySeries_SourceUpdated(object sender, DataTransferEventArgs e)
        {
            if (sender is XYSeries2D series)
            {
                StatisticsChartSeriesViewItem viewItem = series.DataContext as StatisticsChartSeriesViewItem;
                if (viewItem != null
                    && series.Parent is Diagram diagram
                    && diagram.SeriesItemsSource is IEnumerable<StatisticsChartSeriesViewItem> viewItems
                    && series.Tag is StatisticsChartViewType
                    && viewItems.Where(item => item.Group == viewItem.Group && item.Category.Visibility != Visibility.Collapsed).All(item => !item.ChartVisible))
                {
                    viewItem.ChartVisible = true;
                    MessageHelper.ShowInformation(this, "Message");
                }
            }
        }

        /// <summary>
        /// Only the comparison and trend diagrams are reset; the two share charts are not touched.
        /// </summary>
        public void ResetChartZoom()
        {
            ClearDiagramAxes(dComparison);
            ClearDiagramAxes(dTrend);
        }

        /// <summary>
        /// Checks charts in a fixed order: comparison, group share, type share, then trend. The
        /// first Visible one is returned, even if later ones are also visible. Returns null when
        /// none is Visible, and the animation methods then do nothing.
        /// </summary>
        public ChartControl GetVisibleChart()
        {
            if (ccComparison.Visibility == Visibility.Visible)
            {
                return ccComparison;
            }
            if (ccGroupShare.Visibility == Visibility.Visible)
            {
                return ccGroupShare;
            }
            if (ccTypeShare.Visibility == Visibility.Visible)
            {
                return ccTypeShare;
            }
            if (ccTrend.Visibility == Visibility.Visible)
            {
                return ccTrend;
            }
            return null;
        }

        private void ChartControl_CustomDrawCrosshair(object sender, CustomDrawCrosshairEventArgs e)
        {
            foreach (var item in e.CrosshairElementGroups)
            {
                // Rewrites each crosshair group header as a period-formatted date when the header
                // parses as one.
                item.HeaderElement.Text = ConvertToDateString(item.HeaderElement.Text);
            }
        }

        private void ChartControl_QueryChartCursor(object sender, QueryChartCursorEventArgs e)
        {
            // Forces a plain arrow only when drill-down is off; otherwise the chart's own cursor
            // is kept.
            if (!ViewModel.Option.CanDrillDown)
            {
                e.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Colors each point by its folder's position in the view model's folder list, wrapping
        /// around the palette. With 5 palette colors, the folder at index 7 gets color 2. Points
        /// whose folder is not listed, or whose Tag is not a point view item, keep their default
        /// color.
        /// </summary>
        private void CcTypeShare_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            StatisticsChartPointViewItem statisticsChartPointViewItem = e.SeriesPoint.Tag as StatisticsChartPointViewItem;
            if (statisticsChartPointViewItem != null)
            {
                List<int> folderIds = ViewModel.Folders.Select(item => item.FolderId).ToList();
                if (folderIds.Contains(statisticsChartPointViewItem.SeriesItem.FolderId))
                {
                    Palette chartPalette = ccTypeShare.Palette;
                    int folderIndex = folderIds.IndexOf(statisticsChartPointViewItem.SeriesItem.FolderId) % chartPalette.Count;
                    e.DrawOptions.Color = chartPalette[folderIndex];
                }
            }
        }

        /// <summary>
        /// The legend text is converted to a date string first and reused below. The value is added
        /// to the point label only when Option.IsRevenueProfitExp is true. The tooltip always shows
        /// label, value and numerical argument on separate lines.
        /// </summary>
        private void CcGroupShare_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            string label = ConvertToDateString(e.LegendText);
            e.LegendText = label;
            if (ViewModel.Option.IsRevenueProfitExp)
            {
                e.LabelText = $"{label}{Environment.NewLine}{e.SeriesPoint.Value}";
            }
            e.SeriesPoint.ToolTipHint = $"{label}{Environment.NewLine}{e.SeriesPoint.Value}{Environment.NewLine}{e.SeriesPoint.NumericalArgument}";
        }

        /// <summary>
        /// Returns the input unchanged for FixedPeriod statistics or for text that
        /// DateTime.TryParse rejects under the current culture. Otherwise it reformats the date
        /// through ToStringDisplay for the current StatisticsPeriod.
        /// </summary>
        private string ConvertToDateString(string dateString)
        {
            if (ViewModel.StatisticsPeriod != Types.StatisticsPeriodType.FixedPeriod && DateTime.TryParse(dateString, out DateTime dateTime))
            {
                return dateTime.ToStringDisplay(ViewModel.StatisticsPeriod);
            }
            return dateString;
        }

        /// <summary>
        /// Becoming visible replays animation; becoming hidden stops polling and clears IsDrawing.
        /// </summary>
        private void UcStatisticsChart_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue is bool isVisible && isVisible)
            {
                Animate();
            }
            else
            {
                HideAnimationProgressing();
            }
        }

        /// <summary>
        /// Stopping a running timer first detaches its Tick handler and clears IsDrawing. Animate
        /// then starts from a clean state and re-arms the timer if series still qualify.
        /// </summary>
        private void ChartControl_BoundDataChanged(object sender, RoutedEventArgs e)
        {
            if (animationCheckTimer.IsEnabled)
            {
                HideAnimationProgressing();
            }
            Animate();
        }

        /// <summary>
        /// Series animate only when the control is visible, UseAnimation is on and a chart is
        /// visible. The timer decision after that runs in every case. IsAnimationProgressing
        /// returns false under the same failed conditions, so the timer then stops.
        /// </summary>
        private void Animate()
        {
            if (IsVisible)
            {
                if (UseAnimation)
                {
                    ChartControl chartControl = GetVisibleChart();
                    if (chartControl != null)
                    {
                        chartControl.Diagram.Series.ForEach(s => s.Animate());
                    }
                }
            }
            if (IsAnimationProgressing())
            {
                ShowAnimationProgressing();
            }
            else
            {
                HideAnimationProgressing();
            }
        }

        private bool IsAnimationProgressing()
        {
            if (IsVisible)
            {
                if (UseAnimation)
                {
                    ChartControl chartControl = GetVisibleChart();
                    if (chartControl != null)
                    {
                        // True when any series of the visible chart passes IsSeriesSuppressed.
                        return chartControl.Diagram.Series.Any(s => IsSeriesSuppressed(s));
                    }
                }
            }
            return false;
        }

        private void ShowAnimationProgressing()
        {
            // The IsEnabled guard stops repeated calls from attaching the Tick handler more than
            // once.
            if (!animationCheckTimer.IsEnabled)
            {
                IsDrawing = true;
                animationCheckTimer.Tick += AnimationCheckTimer_Tick;
                animationCheckTimer.IsEnabled = true;
            }
        }

        /// <summary>
        /// Runs every 500 ms while enabled. The timer keeps ticking for as long as some series
        /// still qualifies.
        /// </summary>
        private void AnimationCheckTimer_Tick(object sender, EventArgs e)
        {
            if (!IsAnimationProgressing())
            {
                HideAnimationProgressing();
            }
        }

        private void HideAnimationProgressing()
        {
            // Does nothing when the timer is already stopped, so IsDrawing is cleared here only
            // after a matching show.
            if (animationCheckTimer.IsEnabled)
            {
                IsDrawing = false;
                animationCheckTimer.Tick -= AnimationCheckTimer_Tick;
                animationCheckTimer.IsEnabled = false;
            }
        }

        /// <summary>
        /// Resets the primary axes and every secondary X and Y axis to an automatic visual range,
        /// which drops any zoom or scroll.
        /// </summary>
        internal static void ClearDiagramAxes(XYDiagram2D xyDiagram)
        {
            ResetAxis(xyDiagram.AxisX);
            ResetAxis(xyDiagram.AxisY);
            foreach (SecondaryAxisX2D item in xyDiagram.SecondaryAxesX)
            {
                ResetAxis(item);
            }
            foreach (SecondaryAxisY2D item2 in xyDiagram.SecondaryAxesY)
            {
                ResetAxis(item2);
            }
        }

        internal static void ResetAxis(Axis2D axis)
        {
            axis.VisualRange.SetAuto();
            axis.VisualRange.SetAuto();
        }

        /// <summary>
        /// True only for a series that is Visible, has at least one point and whose Visibility is
        /// not Collapsed. A hidden or empty series never counts.
        /// </summary>
        internal static bool IsSeriesSuppressed(Series series)
        {
            if (series.Visible)
            {
                if (series.Points.Any())
                {
                    return series.Visibility != Visibility.Collapsed;
                }
                return false;
            }
            return false;
        }
    }
}
