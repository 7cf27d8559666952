/*
 * Multi-value binding converter that removes one account from an account list, for example to
 * offer only the other accounts as related companies. It also serves as its own markup extension,
 * so XAML can declare it inline.
 */
using System;
using System.Linq;

namespace Jaldevo.Tramper.Windows.Account
{
    using DevExpress.Mvvm.Native;
    using Jaldevo.Tramper.Types.Account;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Windows.Data;
    using System.Windows.Markup;

    public class RelatedCompanyItemsSourceConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Expects an AccountItem collection first and an int id second; with Ids 1, 2, 3 and
            // id 2 it returns a new collection holding 1 and 3.
            if (values[0] is ObservableCollection<AccountItem> items &&
                items != null &&
                values[1] is int accountId)
            {
                return items.Where(x => x.Id != accountId).ToObservableCollection();
            }

            // For any other input, such as an id that is not yet an int, the first value is
            // returned unchanged.
            return values[0];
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
