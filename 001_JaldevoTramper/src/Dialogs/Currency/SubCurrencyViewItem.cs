/*
 * Holds one row pairing a currency rate item with a converted amount and a flag for the base-rate
 * row.
 */
using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Dialogs.Currency
{
    public class SubCurrencyViewItem
    {
        public CurrencyRateItem CurrencyRateItem { get; set; } = new CurrencyRateItem();

        public bool IsMainCurrencyRateRow { get; set; }

        public double? Input { get; set; }

        public SubCurrencyViewItem()
        {
        }

        public SubCurrencyViewItem(CurrencyRateItem subCurrencyItem, double? mainInput, bool usedCurrency)
        {
            CurrencyRateItem = subCurrencyItem;
            // Lifted nullable multiplication: a null mainInput leaves Input null; for example 100
            // at rate 1.3 gives 130.
            Input = mainInput * subCurrencyItem.Rate;
            IsMainCurrencyRateRow = usedCurrency;
        }
    }
}
