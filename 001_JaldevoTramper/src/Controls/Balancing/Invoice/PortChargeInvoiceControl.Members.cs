namespace Jaldevo.Tramper.Controls.Balancing.Invoice
{
    public partial class PortChargeInvoiceControl
    {
        /// <summary>
        /// Puts the focus on the last editor, the date.
        /// </summary>
        public void FocusLast() => deDate.Focus();
    }
}
