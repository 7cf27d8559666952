using System;
using Jaldevo.Tramper.Controls.Portal.Balancing;

namespace Jaldevo.Tramper.Windows.Balancing.Invoice
{
    public partial class InvoiceListWindow
    {
        /// <summary>
        /// The list the invoice is chosen in.
        /// </summary>
        public InvoiceListControl InvoiceList => ilcInvoiceList;

        /// <summary>
        /// Shows the list as a dialog; <paramref name="invoiceSelected" /> runs once an invoice is
        /// chosen and confirmed.
        /// </summary>
        public void Show(Action invoiceSelected)
        {
            if (ShowDialog() == true)
                invoiceSelected();
        }
    }
}
