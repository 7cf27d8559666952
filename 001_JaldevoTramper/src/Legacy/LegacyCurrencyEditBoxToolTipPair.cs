/*
 * Immutable holder for the values one currency tooltip needs. The constructor copies each argument
 * into a get-only property and checks nothing, so nulls and any widths pass through unchanged.
 */
namespace Jaldevo.Tramper.Legacy
{
    /// <summary>
    /// What the tooltip of a LegacyCurrencyEdit shows: the amount and the currencies it is in.
    /// </summary>
    public class LegacyCurrencyEditBoxToolTipPair
    {
        public LegacyCurrencyEditBoxToolTipPair(LegacyCurrencyData currencyData, string mainCurrencyCode, string mainCurrencySymbol,
            string subCurrencyCode, string subCurrencySymbol, int? decimalPlace, int currencyCodeWidth)
        {
            CurrencyData = currencyData;
            MainCurrencyCode = mainCurrencyCode;
            MainCurrencySymbol = mainCurrencySymbol;
            SubCurrencyCode = subCurrencyCode;
            SubCurrencySymbol = subCurrencySymbol;
            DecimalPlace = decimalPlace;
            CurrencyCodeWidth = currencyCodeWidth;
        }

        public LegacyCurrencyData CurrencyData { get; }

        public string MainCurrencyCode { get; }

        public string MainCurrencySymbol { get; }

        public string SubCurrencyCode { get; }

        public string SubCurrencySymbol { get; }

        /// <summary>
        /// Null means no decimal place count was given; this class applies no default.
        /// </summary>
        public int? DecimalPlace { get; }

        /// <summary>
        /// Stored exactly as passed; no range check is made.
        /// </summary>
        public int CurrencyCodeWidth { get; }
    }
}
