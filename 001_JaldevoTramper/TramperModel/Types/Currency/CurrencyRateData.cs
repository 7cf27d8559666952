namespace Jaldevo.Tramper.Types.Currency
{
    /// <summary>
    /// The base currency of a sheet and its exchange rates.
    /// </summary>
    public class CurrencyRateData
    {
    }
}
