/*
 * Copies currencies into a list; GetByCode returns the first exact, case-sensitive Code match, or
 * null.
 */
using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Tramper.Types.Currency
{
    public class CurrencyList : List<Currency>
    {
        public CurrencyList(IEnumerable<Currency> currencies) : base(currencies)
        {
        }

        public Currency GetByCode(string code) => this.FirstOrDefault(currency => currency.Code == code);
    }
}
