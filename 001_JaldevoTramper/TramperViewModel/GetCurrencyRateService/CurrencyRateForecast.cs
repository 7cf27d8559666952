using System.Collections.Generic;

namespace Jaldevo.Tramper.ViewModel.GetCurrencyRateService
{
    /// <summary>
    /// The forecast currency rates, by currency code, kept until they are refreshed.
    /// </summary>
    public class CurrencyRateForecast
    {
        public Dictionary<string, decimal> Rates { get; } = new Dictionary<string, decimal>();

        /// <summary>
        /// Drops the kept rates, so they are read again from the service.
        /// </summary>
        public void RefreshCurrencyRate() => Rates.Clear();
    }
}
