/*
 * Multi-binding converter that picks the series collection a chart diagram should display. The
 * inputs are diagram, chart view data and purpose, in that order. A diagram gets items only when
 * it is the selected simple diagram or the selected XY diagram and the group counts allow it;
 * every other case yields null.
 */
using System;
using System.Linq;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.ViewModel.Statistics;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    public class StatisticsSimpleChartSeriesItemsSourceConverter : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// Set in XAML; only bindings whose purpose equals this value produce items.
        /// </summary>
        public StatisticsChartPurposeType PurposeType { get; set; }
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var diagram = values[0] as StatisticsChartDiagramViewData;
            if (diagram != null)
            {
                var graph = values[1] as StatisticsChartViewData;
                if (graph != null)
                {
                    var purposeType = values[2] as StatisticsChartPurposeType?;
                    if (purposeType != null)
                    {
                        // A different purpose yields no items, so charts for other purposes stay
                        // empty.
                        if (purposeType != this.PurposeType)
                        {
                            return null;
                        }
                        if (diagram == graph.SelectedSimpleChartType)
                        {
                            // Groups [Left, Right] count one non-left group, so the result is
                            // null; [Left, Right, X] counts two and returns all series items.
                            if (graph.Groups.Where(item => item.GroupType != StatisticsChartViewGroup.LeftGroupTag).Count() <= 1)
                            {
                                return null;
                            }
                            return diagram.SeriesItems;
                        }
                        else if (diagram == graph.SelectedChartType)
                        {
                            // Exactly one non-right group means the right-group series are
                            // filtered out; zero or several such groups give null.
                            if (graph.Groups.Where(item => item.GroupType != StatisticsChartViewGroup.RightGroupTag).Count() == 1)
                            {
                                return diagram.SeriesItems.Where(item => item.ViewItem.GroupType != StatisticsChartViewGroup.RightGroupTag);
                            }
                            return null;
                        }
                    }
                }
            }
            // Any input missing or of the wrong type also gives null.
            return null;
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
