namespace Jaldevo.Tramper.ViewModel.GetCurrencyRateService
{
    /// <summary>
    /// The currency rate service's clients.
    /// </summary>
    public static class Control
    {
        public static CurrencyRateForecast Forecast { get; } = new CurrencyRateForecast();
    }
}
