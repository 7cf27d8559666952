using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Jaldevo.Tramper.Types.Currency
{
    /// <summary>
    /// A currency: its ISO code and its symbol.
    /// </summary>
    public class Currency
    {
        public Currency(string code, string symbol1)
        {
            Code = code;
            Symbol1 = symbol1;
        }

        /// <summary>
        /// The currencies of the regions this machine knows.
        /// </summary>
        public static CurrencyList All { get; } = new CurrencyList(CultureInfo.GetCultures(CultureTypes.SpecificCultures)
            .Select(culture => new RegionInfo(culture.Name))
            .GroupBy(region => region.ISOCurrencySymbol)
            .Select(group => new Currency(group.Key, group.First().CurrencySymbol)));

        public string Code { get; }

        public string Symbol1 { get; }

        /// <summary>
        /// The currency of <paramref name="code" />: the known one, else one with no symbol.
        /// </summary>
        public static Currency Get(string code) => All.GetByCode(code) ?? new Currency(code, null);

        /// <summary>
        /// The power of ten the currency's amounts are shown in (0: as they are).
        /// </summary>
        public int MagnitudeDigit { get; set; }
    }
}
