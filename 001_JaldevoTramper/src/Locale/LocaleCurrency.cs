/*
 * Currency texts are read from one shared instance, CUR, through string properties. Most texts are
 * plain; the three that end in " {0}" are format texts and need exactly one argument when passed
 * to string.Format.
 */
namespace Jaldevo.Tramper.Locale
{
    /// <summary>
    /// Stand-in for the currency texts, which are not in the repository: each text is named by its
    /// key; a format text adds its argument after the key.
    /// </summary>
    public class LocaleCurrency
    {
        /// <summary>
        /// Created during the type's static initialization; the get-only auto-property means the
        /// instance is never replaced.
        /// </summary>
        public static LocaleCurrency CUR { get; } = new LocaleCurrency();

        /// <summary>
        /// nameof is evaluated at compile time, so renaming a property also changes the text it
        /// returns.
        /// </summary>
        public string AllowSubCurrencyAbbreviatedNumberScale => nameof(AllowSubCurrencyAbbreviatedNumberScale);
        public string BaseCurrencyIsRequired => nameof(BaseCurrencyIsRequired);
        public string BasicCurrency => nameof(BasicCurrency);
        public string Cancel => nameof(Cancel);
        public string CancelConfirmation => nameof(CancelConfirmation);
        public string CloseConfirmation => nameof(CloseConfirmation);
        public string ContractLoaderDescription => nameof(ContractLoaderDescription);
        /// <summary>
        /// With MessageFormatter.Format(CUR.CorruptedCurrencyMessage, "X") the result is
        /// "CorruptedCurrencyMessage X"; calling Format with no argument throws FormatException
        /// because index 0 has nothing to fill it.
        /// </summary>
        public string CorruptedCurrencyMessage => nameof(CorruptedCurrencyMessage) + " {0}";
        public string Currency => nameof(Currency);
        public string CurrencyCanNotBeSelected => nameof(CurrencyCanNotBeSelected);
        public string CurrencyDeleteConfirmation => nameof(CurrencyDeleteConfirmation);
        public string CurrencyRate => nameof(CurrencyRate);
        public string CurrencyRateDescription => nameof(CurrencyRateDescription);
        public string CurrencyRateTitleSuffix => nameof(CurrencyRateTitleSuffix);
        public string Default_MainCurrency => nameof(Default_MainCurrency);
        public string ExchangeRate => nameof(ExchangeRate);
        public string ExchangeRateUrl => nameof(ExchangeRateUrl);
        public string FailedToLoadBasicCurrency => nameof(FailedToLoadBasicCurrency);
        /// <summary>
        /// Takes one format argument at {0}, like the other two format texts.
        /// </summary>
        public string FixedCurrencyRate => nameof(FixedCurrencyRate) + " {0}";
        public string Input => nameof(Input);
        /// <summary>
        /// Also a format text; the argument follows the key after one space.
        /// </summary>
        public string MSG_BASIC_CURRENCY_ONLY => nameof(MSG_BASIC_CURRENCY_ONLY) + " {0}";
        public string MainCurrency => nameof(MainCurrency);
        public string MaxCurrencyCountExceeded => nameof(MaxCurrencyCountExceeded);
        public string Ok => nameof(Ok);
        public string Rate => nameof(Rate);
        public string RateChangeConfirmation => nameof(RateChangeConfirmation);
        public string Recent => nameof(Recent);
        public string RecentDataCannotMigrate => nameof(RecentDataCannotMigrate);
        public string RegisteredCurrencyCanNotBeSelectedMainCurrency => nameof(RegisteredCurrencyCanNotBeSelectedMainCurrency);
        public string ShowMainCurrencyOnly => nameof(ShowMainCurrencyOnly);
    }
}
