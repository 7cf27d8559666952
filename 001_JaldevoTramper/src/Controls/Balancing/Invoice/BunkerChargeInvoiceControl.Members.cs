namespace Jaldevo.Tramper.Controls.Balancing.Invoice
{
    public partial class BunkerChargeInvoiceControl
    {
        /// <summary>
        /// Puts the focus on the last editor, the port.
        /// </summary>
        public void FocusLast() => pePort.Focus();
    }
}
