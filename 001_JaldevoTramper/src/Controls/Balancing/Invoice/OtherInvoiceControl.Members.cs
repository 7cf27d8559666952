namespace Jaldevo.Tramper.Controls.Balancing.Invoice;
public partial class OtherInvoiceControl
{
    /// <summary>
    /// Puts the focus on the last editor, the item.
    /// </summary>
    public void FocusLast() => gteItem.Focus();
}
