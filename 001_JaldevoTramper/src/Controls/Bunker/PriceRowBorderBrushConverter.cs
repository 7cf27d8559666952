/*
 * Chooses a border brush for a price row from a multi-binding. A row gets the last-border resource
 * only if it is the final row of its location whose bunker type belongs to a visible bunker. Every
 * other case, including binding values of unexpected types, gets the default brush. The converter
 * returns itself as its markup extension, so XAML can use it inline.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using Jaldevo.Tramper.ViewModel.Bunker;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls.Bunker
{
    public class PriceRowBorderBrushConverter : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// Read from application resources once, when the converter is created.
        /// </summary>
        private readonly System.Windows.Media.Brush defaultBrush = (System.Windows.Media.Brush)Application.Current.Resources[@"PriceRowDefaultBorderBrush"];

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (values[0] is IEnumerable<BunkerSimulatorPriceViewItem> prices && values[1] is IEnumerable<BunkerSimulatorBunkerViewItem> bunkers)
            {
                var item = values[2];
                if (item is BunkerSimulatorPriceViewItem current)
                {
                    var visibleBunkers = bunkers.Where(b => b.IsVisible).Select(b => b.Type);
                    var filtered = prices.Where(i => i.LocationName == current.LocationName);
                    // Rows with no Type never match. Example: rows A, B and C share a location,
                    // and C's type is hidden, so B alone gets the last border.
                    if (filtered.LastOrDefault(i => i.Type.HasValue && visibleBunkers.Contains(i.Type.Value)) == current)
                    {
                        return (System.Windows.Media.Brush)Application.Current.Resources[@"BunkerSimulatorPriceLastBorder"];
                    }
                    return defaultBrush;
                }
            }
            return defaultBrush;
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
