/*
 * Shows or hides a chart diagram, using the same inputs and group-count rules as the simple-chart
 * items-source converter. Inputs that are missing or of the wrong type return Binding.DoNothing,
 * which leaves the current visibility unchanged. Valid inputs that fail a test give Hidden, so the
 * element still takes up layout space.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.ViewModel.Statistics;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    public class StatisticsSimpleChartVisibilityConverter : MarkupExtension, IMultiValueConverter
    {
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
                        // A diagram bound for a different purpose is hidden instead of being left
                        // alone.
                        if (purposeType != this.PurposeType)
                        {
                            return Visibility.Hidden;
                        }
                        if (diagram == graph.SelectedSimpleChartType)
                        {
                            // The simple diagram is visible only when at least two groups are not
                            // left groups. For example, [Left, Right, X] shows it.
                            return graph.Groups.Where(item => item.GroupType != StatisticsChartViewGroup.LeftGroupTag).Count() <= 1 ? Visibility.Hidden : Visibility.Visible;
                        }
                        if (diagram == graph.SelectedChartType)
                        {
                            // The XY diagram is visible only with exactly one non-right group.
                            // Zero or two such groups hide it.
                            return graph.Groups.Where(item => item.GroupType != StatisticsChartViewGroup.RightGroupTag).Count() == 1 ? Visibility.Visible : Visibility.Hidden;
                        }
                        // A diagram that is neither the selected simple nor the selected XY chart
                        // is hidden.
                        return Visibility.Hidden;
                    }
                }
            }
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
