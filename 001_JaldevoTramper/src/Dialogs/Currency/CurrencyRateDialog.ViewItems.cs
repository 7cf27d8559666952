using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Dialogs.Currency
{
    public partial class CurrencyRateDialog
    {
        /// <summary>
        /// The first currency of the confirmed rates; null when there is none.
        /// </summary>
        public string SubCurrency => CurrencyRateData.Rates.FirstOrDefault(item => string.IsNullOrEmpty(item.Currency) == false)?.Currency;

        /// <summary>
        /// Fills the grid: first the currencies in use (their rates required), then the other rates,
        /// then blank rows up to the minimum row count; inputs are the rates times <paramref name="mainInput" />.
        /// </summary>
        private void CreateSubCurrencyRateViewItems(List<CurrencyRateItem> items, double? mainInput)
        {
            MainInput = mainInput;
            SubCurrencyViewItems.Clear();

            foreach (var currency in usedCurrencyList.Where(code => code != MainCurrency))
            {
                var item = items.FirstOrDefault(rate => rate.Currency == currency) ?? new CurrencyRateItem { Currency = currency };
                SubCurrencyViewItems.Add(new SubCurrencyViewItem(item, mainInput, true));
            }

            foreach (var item in items.Where(rate => string.IsNullOrEmpty(rate.Currency) == false && rate.Currency != MainCurrency && usedCurrencyList.Contains(rate.Currency) == false))
            {
                SubCurrencyViewItems.Add(new SubCurrencyViewItem(item, mainInput, false));
            }

            while (SubCurrencyViewItems.Count < minimumItemCount)
            {
                SubCurrencyViewItems.Add(new SubCurrencyViewItem());
            }

            gCurrencyRate.RefreshData();
        }
    }
}
