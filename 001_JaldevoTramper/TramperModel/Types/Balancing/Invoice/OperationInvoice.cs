namespace Jaldevo.Tramper.Types.Balancing.Invoice
{
    /// <summary>
    /// An invoice as seen from its operation's expense.
    /// </summary>
    public class OperationInvoice
    {
        public int? ExpenseId { get; set; }

        public InvoiceType InvoiceType { get; set; }
    }
}
