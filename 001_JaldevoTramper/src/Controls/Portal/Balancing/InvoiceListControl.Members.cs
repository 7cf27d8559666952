using System.Collections;
using System.Linq;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;
using Jaldevo.Tramper.Types.Balancing.Invoice;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    public partial class InvoiceListControl
    {
        private const string InvoicePreviewWidthKey = "InvoicePreviewWidth";

        private const string InvoicePreviewVisibleKey = "InvoicePreviewVisible";

        /// <summary>
        /// The chosen invoice as other sheets refer to it; null when none is chosen.
        /// </summary>
        public InvoiceInfo InvoiceInfo => SelectedInvoice is { } item
            ? new InvoiceInfo { InvoiceId = item.Id, InvoiceNumber = item.InvoiceNumber, SoaId = item.SoaId }
            : null;

        /// <summary>
        /// Shows how many invoices the list holds.
        /// </summary>
        private void HandleInvoicesCountChanged()
        {
            tbInvoiceCount.Text = (ViewModel?.Invoices.Count ?? 0).ToString();
        }

        /// <summary>
        /// Amounts show in the list's culture; null leaves the grid's own text.
        /// </summary>
        private string OnCustomColumnDisplayText(ColumnBase column, object row, object value)
        {
            return value is double amount && row is InvoiceItem ? FormatAmount(amount, null) : null;
        }

        /// <summary>
        /// Puts the invoices of the statement under its row.
        /// </summary>
        private void LoadSoaInvoiceNodes(TreeListNodeAllowEventArgs e, InvoiceItem item)
        {
            e.Node.Nodes.Clear();
            foreach (var invoice in ViewModel.GetSoaInvoices(item.SoaId.Value).Where(invoice => invoice.Id != item.Id))
                e.Node.Nodes.Add(new TreeListNode { Content = invoice, ParentNode = e.Node, Level = e.Node.Level + 1 });
        }

        /// <summary>
        /// Replaces the host's menu items in the list's bar: one item or a list of them.
        /// </summary>
        private void SetCustomMenus(object oldItems, object newItems)
        {
            foreach (var item in AsItems(oldItems))
                barList.Items.Remove(item);

            foreach (var item in AsItems(newItems))
                barList.Items.Add(item);

            static IEnumerable AsItems(object items) => items is null ? new object[0] : items as IEnumerable ?? new[] { items };
        }
    }
}
