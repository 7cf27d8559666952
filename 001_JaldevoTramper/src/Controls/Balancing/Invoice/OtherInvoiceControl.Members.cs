namespace Jaldevo.Tramper.Controls.Balancing.Invoice;

public partial class OtherInvoiceControl
{
    /// <summary>
    /// Puts the focus on the control's last field.
    /// </summary>
    public void FocusLast() => gteItem.Focus();
}
