/*
 * Each call returns a new exchange-rate navigation object to show.
 */
namespace Jaldevo.Tramper.Controls.Eu
{
    internal class Navigator
    {
        public ExchangeRateNavigation NavigateToExchangeRate() => new ExchangeRateNavigation();
    }
}
