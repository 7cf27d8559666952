using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.ViewModel.Statistics;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    public class StatisticsXyChartVisibilityConverter : MarkupExtension, IMultiValueConverter
    {
        public StatisticsChartPurposeType PurposeType { get; set; }
        /// <summary>
        /// Shows the selected XY diagram when the purpose matches and at least one group is not a
        /// right group. This test is looser than the simple-chart visibility converter, which needs
        /// exactly one non-right group. Valid inputs that fail a test give Hidden; missing or
        /// wrongly typed inputs return Binding.DoNothing.
        /// </summary>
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
                        if (purposeType != this.PurposeType)
                        {
                            return Visibility.Hidden;
                        }
                        // Only the selected chart type can be visible here, whatever the groups
                        // are.
                        if (diagram != graph.SelectedChartType)
                        {
                            return Visibility.Hidden;
                        }
                        // Groups [Right] alone hide the diagram, while [Left, Right] or [Left, X,
                        // Right] show it.
                        return graph.Groups.Where(item => item.GroupType != StatisticsChartViewGroup.RightGroupTag).Count() >= 1 ? Visibility.Visible : Visibility.Hidden;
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
