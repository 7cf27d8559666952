/*
 * Shows a link button for a contract port row only when the IsTopLinked extension on the port
 * collection reports that row as top-linked. The multi-binding must supply the row's
 * ContractPortItem first and the collection holding it second. If either value has another type or
 * is null, the button stays collapsed. Converting back is not supported.
 */
using Jaldevo.Tramper.Types.Contract;
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Contract
{
    public class LinkButtonVisibilityConverter : MarkupExtension, IMultiValueConverter
    {
        public Object Convert(Object[] values, Type targetType, Object parameter, CultureInfo culture)
        {
            if (values[0] is ContractPortItem item && values[1] is ObservableCollection<ContractPortItem> items)
            {
                if (items.IsTopLinked(item))
                    return Visibility.Visible;
            }

            return Visibility.Collapsed;
        }

        public Object[] ConvertBack(Object value, Type[] targetTypes, Object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #region MarkupExtension

        public override Object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        #endregion
    }
}
