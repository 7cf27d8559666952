namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// How the reports show amounts: with their currency code, their currency symbol, or both.
    /// </summary>
    public class AppConfig
    {
        public bool ShowCurrencyUnit { get; set; }

        public bool ShowCurrencySymbol { get; set; }
    }
}
