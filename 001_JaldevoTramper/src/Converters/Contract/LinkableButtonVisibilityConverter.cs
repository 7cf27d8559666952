/*
 * Decides whether a row in the contract port list offers a link action, returning Visible or
 * Collapsed. Convert finds the row in the collection, looks at its previous and next neighbours,
 * and hides the button when any of several conditions holds. The private IsTopLinked treats a
 * missing item as linked. IsLinkAvailable requires two delivery ports with equal, known time-zone
 * offsets and different job names.
 */
using Jaldevo.Tramper.Types.Contract;
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Contract
{
    public class LinkableButtonVisibilityConverter : MarkupExtension, IMultiValueConverter
    {
        public Object Convert(Object[] values, Type targetType, Object parameter, CultureInfo culture)
        {
            ContractPortItem item = values[0] as ContractPortItem;

            if (item != null && values[1] is ObservableCollection<ContractPortItem> items)
            {
                var itemIndex = items.IndexOf(item);

                // If the item is not in the list, IndexOf gives -1, so prevItem is null and
                // nextItem is the first row; at the list ends the missing neighbour is null.
                var prevItem = items.ElementAtOrDefault(itemIndex - 1);
                var nextItem = items.ElementAtOrDefault(itemIndex + 1);

                // The button is visible only when the row is not top-linked and not a frame, the
                // next row exists and is not top-linked, the row cannot link to the previous row,
                // and it can link to the next. On the last row, for example, nextItem is null,
                // which counts as linked, so the button is hidden.
                return this.IsTopLinked(item, items) || item.IsFrame ||
                       this.IsTopLinked(nextItem, items) ||
                       this.IsLinkAvailable(item, prevItem) ||
                       !this.IsLinkAvailable(item, nextItem)
                    ? Visibility.Collapsed
                    : Visibility.Visible;
            }

            return Visibility.Collapsed;
        }

        private Boolean IsTopLinked(ContractPortItem item, ObservableCollection<ContractPortItem> items)
        {
            // A null neighbour counts as linked, which hides the button.
            if (item != null)
                return items.IsTopLinked(item);

            return true;
        }

        private Boolean IsLinkAvailable(ContractPortItem p1, ContractPortItem p2)
        {
            // Both items must be delivery ports with non-null, equal offsets; a null item or a
            // null offset makes the pair not linkable.
            if (p1 != null && p2 != null && p1.IsDeliveryPort && p2.IsDeliveryPort &&
                p1.GetPortTimeZoneOffset() is TimeSpan p1TimeZone && p2.GetPortTimeZoneOffset() is TimeSpan p2TimeZone &&
                (p1TimeZone == p2TimeZone))
            {
                // Matching offsets still block the link when the job names are the same.
                return p1.JobName != p2.JobName;
            }

            return false;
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
