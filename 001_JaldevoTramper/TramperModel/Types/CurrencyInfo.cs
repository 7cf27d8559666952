using System;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A currency's exchange rates: to the main currency and to the local currency.
    /// </summary>
    public class CurrencyInfo : ICloneable
    {
        public double? ExchangeRate { get; set; }

        public double? LocalExchangeRate { get; set; }

        public static bool IsNullOrEmpty(CurrencyInfo currencyInfo)
        {
            return currencyInfo == null || (currencyInfo.ExchangeRate == null && currencyInfo.LocalExchangeRate == null);
        }

        public object Clone() => MemberwiseClone();
    }
}
