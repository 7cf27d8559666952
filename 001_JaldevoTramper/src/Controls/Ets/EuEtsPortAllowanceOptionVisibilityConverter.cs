/*
 * Converts an EuEtsViewItem into a Visibility: the element is collapsed only when the item has no
 * segments and is shown otherwise, and it converts one way only because ConvertBack throws.
 */
using Jaldevo.Tramper.ViewModel.Ets;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Ets
{
    public class EuEtsPortAllowanceOptionVisibilityConverter : MarkupExtension , IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var vi = value as EuEtsViewItem;
            // A null value or one that is not an EuEtsViewItem falls through to Visible; for
            // example, an item with Segments.Count 0 gives Collapsed, and one with 2 gives
            // Visible.
            if (vi != null && vi.Segments.Count == 0) return Visibility.Collapsed;
            return Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw ExceptionFactory2.Create();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
