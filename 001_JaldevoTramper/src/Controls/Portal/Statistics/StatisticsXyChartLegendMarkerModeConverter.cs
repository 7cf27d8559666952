using System;
using System.Linq;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.ViewModel.Statistics;
using DevExpress.Xpf.Charts;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    public class StatisticsXyChartLegendMarkerModeConverter : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// Sets the DevExpress legend marker mode for a diagram from two inputs, the diagram and
        /// the chart view data. Only the selected XY diagram can show legend check boxes. They
        /// appear when there are at least two non-right groups.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var diagram = values[0] as StatisticsChartDiagramViewData;
            if (diagram != null)
            {
                var graph = values[1] as StatisticsChartViewData;
                if (graph != null)
                {
                    if (diagram == graph.SelectedChartType)
                    {
                        // For example, groups [Left, Right, X] count two non-right groups, which
                        // gives CheckBoxAndMarker; [Left, Right] counts one, which gives Marker.
                        return (graph.Groups.Where(item => item.GroupType != StatisticsChartViewGroup.RightGroupTag).Count() <= 1) ? LegendMarkerMode.Marker : LegendMarkerMode.CheckBoxAndMarker;
                    }
                    // Diagrams that are not the selected chart type always use plain markers.
                    return LegendMarkerMode.Marker;
                }
            }
            // Missing or wrongly typed inputs keep the current mode.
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
