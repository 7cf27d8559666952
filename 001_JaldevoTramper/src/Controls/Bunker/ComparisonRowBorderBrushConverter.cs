/*
 * Multi-binding converter for a comparison row's border brush. It returns TramperFigurePane for
 * the last item whose ViewType is TextValue and the default brush for every other row. Because
 * ProvideValue returns the instance, XAML can create it inline.
 */
using Jaldevo.Tramper.ViewModel.Bunker;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Bunker
{
    public class ComparisonRowBorderBrushConverter : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// A direct cast, so a resource that is not a Brush throws when the converter is created.
        /// </summary>
        private readonly Brush defaultBrush = (Brush)Application.Current.Resources["ComparisonRowBorderBrush"];

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // values[0] must hold the whole item list and values[1] the current row; a wrong type
            // in either gives the default brush.
            var viewItems = values[0] as IEnumerable<BunkerSimulatorComparisonViewItem>;
            if (viewItems == null) return defaultBrush;

            var current = values[1] as BunkerSimulatorComparisonViewItem;
            if (current == null) return defaultBrush;

            // If no item is TextValue, this is null and never equals the non-null current row.
            var lastNumericItem = viewItems.LastOrDefault(i => i.ViewType == ComparisonViewType.TextValue);
            if (lastNumericItem != current) return defaultBrush;

            // Only one row, the last TextValue item, gets this brush.
            return Application.Current.Resources["TramperFigurePane"] as Brush;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
