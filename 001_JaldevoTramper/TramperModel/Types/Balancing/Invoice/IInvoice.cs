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

        /// <summary>
        /// The invoice's base currency and its rates.
        /// </summary>
        Jaldevo.Tramper.Types.Currency.CurrencyRateData CurrencyRateData { get; }

        InvoiceInfo Info { get; }
    }
}
