namespace Jaldevo.Tramper.Types.Currency
{
    /// <summary>
    /// One named value of a report's data: an amount, or a text when it is no currency.
    /// </summary>
    public class DataItem
    {
        public bool IsCurrency { get; set; }

        /// <summary>
        /// The text a currency item is labelled with.
        /// </summary>
        public string Messages { get; set; }

        public CurrencyData Amount { get; set; } = new CurrencyData();

        /// <summary>
        /// The label of a value that is no currency: the label, with the sheet's currency when it has one.
        /// </summary>
        public string ToLabelText(string label, CurrencyRateData currencyRateData) =>
            string.IsNullOrEmpty(currencyRateData?.Currency) ? label : label + " (" + currencyRateData.Currency + ")";
    }
}
