namespace Jaldevo.Tramper.ViewModel.Balancing.Invoice
{
    /// <summary>
    /// The folder chosen in the invoice list's folder tree; a group-invoice folder lists the
    /// statements with their invoices as a tree.
    /// </summary>
    public class InvoiceFolder
    {
        public int? Id { get; set; }

        public bool IsGroupInvoice { get; set; }
    }
}
