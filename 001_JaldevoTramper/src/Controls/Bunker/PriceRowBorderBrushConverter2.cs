/*
 * A multi-value converter that picks a border brush for a bunker price grid row. It singles out
 * the last row of each currency whose bunker type is currently visible. ProvideValue returns the
 * converter itself, so XAML can use it inline without declaring a resource.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.ViewModel.Bunker;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace Jaldevo.Tramper.Controls.Bunker
{
    public class PriceRowBorderBrushConverter2 : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// The brush is read once from the application resources when the converter is created, so
        /// Application.Current must exist by then.
        /// </summary>
        private readonly Brush defaultBrush = (Brush)Application.Current.Resources["Jaldevo.Trb.WindowBackground"];

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Expects at least five bound values: the price rows at index 1, the row's own value
            // at index 3 and the bunker rows at index 4. Other value types fall back to the
            // default brush.
            if (values[1] is IEnumerable<BunkerSimulatorPriceViewItem> priceCollection && values[4] is IEnumerable<BunkerSimulatorBunkerViewItem> bunkerCollection)
            {
                object rowValue = values[3];
                var current = rowValue as BunkerSimulatorPriceViewItem;

                if (current == null)
                {
                    return defaultBrush;
                }

                var visbileItems = priceCollection.Where(i => i.CurrencyCode == current.CurrencyCode);

                var priceViewModel = new
                {
                    visibleBunkers = bunkerCollection.Where(b => b.Visible).Select(b => b.Type)
                };

                // The visible-type query is lazy and is re-enumerated for each Contains call. For
                // example, take rows EUR/A, EUR/B and USD/A with only type A visible. For the
                // EUR/A row, the last EUR row with a visible type is EUR/A itself, so it matches;
                // EUR/B does not.
                if (visbileItems.LastOrDefault(i => i.BunkerType.HasValue && priceViewModel.visibleBunkers.Contains(i.BunkerType.Value)) == current)
                {
                    return (Brush)Application.Current.Resources["Jaldevo.Trb.WindowBackground"];
                }

                return defaultBrush;
            }

            return defaultBrush;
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
