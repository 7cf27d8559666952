namespace Jaldevo.Tramper.Types.Balancing.Invoice
{
    /// <summary>
    /// An invoice.
    /// </summary>
    public interface IInvoice
    {
        /// <summary>
        /// The invoice's total amount in its currency.
        /// </summary>
        CurrencyItem GetTotal();
    }
}
