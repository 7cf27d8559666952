/*
 * Decides whether a port row's link button is visible by asking the row's port collection whether
 * that port has a top link. It handles voyage, cargo relet and time charter port rows, each paired
 * with an ObservableCollection of its own item type. Any other pairing collapses the button.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Converters.Workbook
{
    public class LinkButtonVisibilityConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // values[0] is the port row and values[1] is its collection. The voyage case is tried
            // first; when the row matches but the collection is of another type, the result is
            // Collapsed without trying the other row types.
            var port = values[0] as VoyagePortItem;
            if (port != null)
            {
                var port1 = values[1] as ObservableCollection<VoyagePortItem>;
                if (port1 != null)
                {
                    return port1.HasTopLink(port) ? Visibility.Visible : Visibility.Collapsed;
                }
            }
            else
            {
                var p2 = values[0] as CargoReletPortItem;
                if (p2 != null)
                {
                    var p3 = values[1] as ObservableCollection<CargoReletPortItem>;
                    if (p3 != null)
                    {
                        return p3.HasTopLink(p2) ? Visibility.Visible : Visibility.Collapsed;
                    }
                }

                // Also reached when a cargo relet row came with a mismatched collection, in which
                // case the time charter cast decides.
                var item = values[0] as TimeCharterPortItem;
                if (item != null)
                {
                    var items = values[1] as ObservableCollection<TimeCharterPortItem>;
                    if(items != null)
                    {
                        return items.HasTopLink(item) ? Visibility.Visible : Visibility.Collapsed;
                    }
                }
            }

            return Visibility.Collapsed;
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
