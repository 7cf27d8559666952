namespace Jaldevo.Tramper.Controls.Balancing.Invoice
{
    public partial class BrokerageInvoiceControl
    {
        /// <summary>
        /// Puts the focus on the last editor, the contract detail.
        /// </summary>
        public void FocusLast() => gteContractDetail.Focus();
    }
}
