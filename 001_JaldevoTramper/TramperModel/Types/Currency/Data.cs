using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Tramper.Types.Currency
{
    /// <summary>
    /// A report's named values, by key.
    /// </summary>
    public class Data : Dictionary<string, DataItem>
    {
        /// <summary>
        /// The total of the amounts.
        /// </summary>
        public double Sum() => Values.Sum(item => item.Amount?.Value ?? 0);

        /// <summary>
        /// The named amounts of other income or expense lines; a line without a name, or with the
        /// name of a line before it, is left out.
        /// </summary>
        public static Data From(IEnumerable<OtherItem> items)
        {
            var data = new Data();
            foreach (var item in items)
            {
                if (string.IsNullOrEmpty(item.Name) || data.ContainsKey(item.Name))
                {
                    continue;
                }

                data.Add(item.Name, new DataItem { IsCurrency = true, Messages = item.Name, Amount = new CurrencyData(item.Amount) });
            }

            return data;
        }
    }
}
