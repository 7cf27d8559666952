using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using Jaldevo.App.Data;
using DevExpress.Xpf.Charts;
using Jaldevo.Tramper.ViewModel.Statistics;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    public class StatisticsXyChartSeriesBrushConverter : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// Gives an XY series its color from its item's position in the folder list, wrapping
        /// around the palette. With five folders and a three-color palette, the item at index 4
        /// uses palette[4 % 3] = palette[1]. Series whose ID is not in the list, or inputs of the
        /// wrong type, return Binding.DoNothing. Colors therefore follow the folder order rather
        /// than the series order.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var diagram = values[0] as StatisticsChartSeriesViewItem;
            if (diagram != null)
            {
                var groupParameters = values[1] as ObservableCollection<Folder>;
                if (groupParameters != null)
                {
                    var palette = values[2] as Palette;
                    if (palette != null)
                    {
                        // Projecting the IDs first lets Contains and IndexOf compare by ID instead
                        // of by Folder reference.
                        var groupParametersIds = groupParameters.Select(item => item.ID).ToList();
                        if (groupParametersIds.Contains(diagram.ViewItem.ID))
                        {
                            // IndexOf returns the first match, so folders with the same ID get the
                            // same color.
                            var index = groupParametersIds.IndexOf(diagram.ViewItem.ID) % palette.Count;
                            return new SolidColorBrush(palette[index]);
                        }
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
