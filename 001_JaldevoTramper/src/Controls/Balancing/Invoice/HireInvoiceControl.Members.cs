namespace Jaldevo.Tramper.Controls.Balancing.Invoice
{
    public partial class HireInvoiceControl
    {
        /// <summary>
        /// Puts the focus on the last editor, the contract list.
        /// </summary>
        public void FocusLast() => cleContractInfo.Focus();
    }
}
