/*
 * Multi-binding converter for a consumption row's border brush. It takes the consumption items,
 * the bunker items and the current row, in that order. Only the last row of the current row's
 * consumption type whose bunker type belongs to the last visible bunker gets TramperFigurePane;
 * every other row gets the default brush.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Bunker;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls.Bunker
{
    public class ConsumptionRowBorderBrushConverter : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// A direct cast, so a resource that is not a Brush throws when the converter is created.
        /// </summary>
        private readonly Brush defaultBrush = (Brush)Application.Current.Resources["ConsumptionRowBorderBrush"];

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var viewItems = values[0] as IEnumerable<BunkerSimulatorConsumptionViewItem>;
            if (viewItems == null) return defaultBrush;

            var bunkerItems = values[1] as IEnumerable<BunkerSimulatorBunkerViewItem>;
            if (bunkerItems == null) return defaultBrush;

            // The binding must supply at least three values.
            var currentObject = values[2];

            BunkerSimulatorConsumptionViewItem current;
            if ((current = currentObject as BunkerSimulatorConsumptionViewItem) == null)
                return defaultBrush;

            // Rows of other consumption types are ignored, so each consumption type has its own
            // highlighted row.
            var validViewItems = viewItems.Where(i => i.ConsumptionType == current.ConsumptionType);
            // Null when no bunker is visible.
            var lastVisibleBunker = bunkerItems.LastOrDefault(b => b.IsVisible)?.BunkerType;

            // For example, with bunkers A and B visible and C hidden, B is the last visible
            // bunker. Among rows of the current row's consumption type, the last one of type B
            // gets the highlight.
            return validViewItems.LastOrDefault(
                i => i.BunkerType == lastVisibleBunker) == current
            ? Application.Current.Resources["TramperFigurePane"] as Brush
            : defaultBrush;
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
