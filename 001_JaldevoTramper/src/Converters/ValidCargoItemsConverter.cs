/*
 * Filters a cargo collection for binding, keeping only items whose GetCargoQuantity returns a
 * value.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Converters
{
    public class ValidCargoItemsConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is ObservableCollection<VoyageCargoItem> items && items != null)
            {
                var filtedItems = items.Where(i => i.GetCargoQuantity().HasValue);

                // The result is a new collection holding the same item objects. Items later added
                // to or removed from the source collection do not appear in it until the binding
                // converts again.
                var items2 = new ObservableCollection<VoyageCargoItem>();
                foreach (var item in filtedItems)
                {
                    items2.Add(item);
                }

                return items2;
            }

            // Any value that is not a cargo collection gives null.
            return null;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
