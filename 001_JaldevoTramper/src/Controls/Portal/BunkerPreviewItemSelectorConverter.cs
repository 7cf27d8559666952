/*
 * Picks which of two bound BunkerItem values a multi-binding shows: the regular selection wins,
 * the deviation selection is the fallback, and null results when neither is a BunkerItem.
 */
using Jaldevo.Tramper.Types.Bunker;
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// Deriving from MarkupExtension lets XAML use it inline, because ProvideValue returns this
    /// same instance.
    /// </summary>
    public class BunkerPreviewItemSelectorConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // values needs at least two entries; anything that is not a BunkerItem, such as an
            // unset binding value, becomes null through 'as'.
            BunkerItem selectedRegularBunkerItem = values[0] as BunkerItem;
            BunkerItem selectedDeviationBunkerItem = values[1] as BunkerItem;
            // Example: regular null and deviation B gives B; when both are set, regular wins.
            if (null != selectedRegularBunkerItem)
                return selectedRegularBunkerItem;
            else if (null != selectedDeviationBunkerItem)
                return selectedDeviationBunkerItem;

            return null;
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            // Conversion runs one way only.
            throw new NotSupportedException();
        }
    }
}
