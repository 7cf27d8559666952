/*
 * Picks the Normal or Error data template for invoice bar button content from an excluded-invoice
 * status. SelectTemplate finds the link control at or above the container and works out the
 * status. Selector then compares that status with any status stored in the bar item's Tag.
 */
using DevExpress.Xpf.Bars;
using Jaldevo.Tramper.Controls.Balancing.Invoice;
using Jaldevo.Tramper.Types;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Balancing
{
    public class InvoiceButtonContentTemplateSelector : DataTemplateSelector
    {
        public DataTemplate Normal { get; set; }
        public DataTemplate Error { get; set; }

        public InvoiceButtonContentTemplateSelector()
        {
        }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // The buttons' content is their caption, so the status is the content only where it
            // is one, and otherwise that of the InvoiceBarButtonItem that owns the link.
            var control = container as LightweightBarItemLinkControl ?? container.FindAncestor<LightweightBarItemLinkControl>();
            var status = item is ExcludedInvoiceStatisticsStatus itemStatus ? itemStatus : (control?.Link?.Item as InvoiceBarButtonItem)?.Status ?? default;
            return Selector(control, status);
        }

        private DataTemplate Selector(LightweightBarItemLinkControl control, ExcludedInvoiceStatisticsStatus status)
        {
            var itemLink = control?.Link;
            var barItem = itemLink?.Item;
            var itemLinkStatus = barItem?.Tag;

            // With a status in the Tag, Error is chosen exactly when the two statuses are equal.
            // For example, a Tag of Error with a status of Error gives Error, while a Tag of Error
            // with Excluded gives Normal.
            if (itemLinkStatus is ExcludedInvoiceStatisticsStatus statusTag)
            {
                if (Equals(status, statusTag))
                {
                    return Error;
                }
                return Normal;
            }
            // Without a Tag status, any status other than the enum's zero value selects Error.
            if (status != default)
            {
                return Error;
            }
            return Normal;
        }
    }
}
