namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// The binding slots of the currency tooltip and the layout of its rows.
    /// </summary>
    public static class CurrencyToolTipConsts
    {
        public const int CurrencyDataIndex = 0;
        public const int MainCurrencyCodeIndex = 1;
        public const int SubCurrencyCodeIndex = 2;
        public const int MainCurrencySymbolIndex = 3;
        public const int SubCurrencySymbolIndex = 4;
        public const int DecimalPlaceIndex = 5;
        public const string CurrencyCodeDelimiter = ":";
        public const double CurrencyCodeDelimiterWidth = 10;
    }
}
