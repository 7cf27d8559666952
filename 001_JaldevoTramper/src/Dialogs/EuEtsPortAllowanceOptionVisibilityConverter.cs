/*
 * A WPF value converter, usable directly as a XAML markup extension, that shows an element only
 * for rows that hold a port item.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows;
using System.Globalization;

namespace Jaldevo.Tramper.Dialogs
{
    public class EuEtsPortAllowanceOptionVisibilityConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null or any other type falls through to Collapsed; otherwise the result follows
            // IsExistPortItem, which each subclass answers by checking whether its port item is
            // set.
            if (value is EuEtsPortViewItem euEtsPortViewItem)
            {
                if (euEtsPortViewItem != null && euEtsPortViewItem.IsExistPortItem())
                    return Visibility.Visible;
            }

            return Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Conversion is one-way, so a two-way binding throws here.
            throw new NotSupportedException();
        }
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // Returning itself lets XAML use the converter inline without a resource declaration.
            return this;
        }
    }
}
