namespace Jaldevo.Tramper.Types.Balancing.Invoice
{
    /// <summary>
    /// The operation expense item an invoice settles.
    /// </summary>
    public class InvoiceExpenseDetail
    {
        public int? ExpenseItemId { get; set; }
    }
}
