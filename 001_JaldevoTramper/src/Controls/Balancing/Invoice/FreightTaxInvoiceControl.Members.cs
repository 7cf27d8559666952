namespace Jaldevo.Tramper.Controls.Balancing.Invoice
{
    public partial class FreightTaxInvoiceControl
    {
        /// <summary>
        /// Puts the focus on the control's last field.
        /// </summary>
        public void FocusLast() => deDate.Focus();
    }
}
