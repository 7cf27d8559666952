namespace Jaldevo.Tramper.Controls.Balancing.Invoice
{
    public partial class LinerTermInvoiceControl
    {
        /// <summary>
        /// Puts the focus on the last editor, the date.
        /// </summary>
        public void FocusLast() => deDate.Focus();
    }
}
