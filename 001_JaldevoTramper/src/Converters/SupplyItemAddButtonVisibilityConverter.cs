/*
 * Decides whether an "add" button appears beside a supply row. It takes the row collection and the
 * row itself, and shows the button only on the last row of each bunker type. Port supplies and
 * time charter out supplies follow the same rule.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.ViewModel.TcOut;

namespace Jaldevo.Tramper.Converters
{
    public class SupplyItemAddButtonVisibilityConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            object mainObj = values[1];

            // The port supply collection type is checked first. A time charter out collection
            // falls through to the inner branch, and any other value collapses the button.
            if (!(values[0] is ObservableCollection<PortSupplyViewItem> portSupplyViewItems))
            {
                if (!(values[0] is ObservableCollection<TimeCharterOutPortSupplyViewItem> tcOutSupplyViewItems))
                {
                    return Visibility.Collapsed;
                }

                mainObj = values[1];

                if (mainObj is TimeCharterOutPortSupplyViewItem tcOutSupply)
                {
                    // Hidden rather than Collapsed keeps the button's space, so rows stay aligned.
                    // Last throws when no row shares the item's bunker type, so the item is
                    // expected to be in the collection.
                    return ReferenceEquals(tcOutSupplyViewItems.Last(s => s.BunkerType == tcOutSupply.BunkerType), tcOutSupply) ? Visibility.Visible : Visibility.Hidden;
                }

                return Visibility.Collapsed;
            }

            if (!(mainObj is PortSupplyViewItem supply))
            {
                return Visibility.Collapsed;
            }

            // Example: rows A and B of bunker type X and row C of type Y; B and C are visible and
            // A is hidden.
            return ReferenceEquals(portSupplyViewItems.Last(s => s.BunkerType == supply.BunkerType), supply) ? Visibility.Visible : Visibility.Hidden;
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
