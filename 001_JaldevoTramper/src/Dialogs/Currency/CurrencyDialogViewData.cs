/*
 * Holds the bindable state of a currency dialog (currency list, selected code, input amount, rate,
 * main code and calculated amount), with every property assigned through SetField. The constructor
 * seeds the state from the first currency and its rate, and UpdateSelectedCurrencyCode later moves
 * the selection to a rate entry that newly appeared.
 */
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Types;
using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Tramper.Dialogs.Currency
{
    public partial class CurrencyDialogViewData : ObservableData
    {
        private string selectedCurrencyCode;
        private double? inputAmount;
        private double? rate;
        private string mainCurrencyCode;
        private double? calculatedAmount;
        private bool useSubCurrency;
        private List<Types.Currency.Currency> currencyList = new List<Types.Currency.Currency>();

        public List<Types.Currency.Currency> CurrencyList { get => currencyList; set => SetField(ref currencyList, value); }
        public string SelectedCurrencyCode { get => selectedCurrencyCode; set => SetField(ref selectedCurrencyCode, value); }
        public double? InputAmount { get => inputAmount; set => SetField(ref inputAmount, value); }
        public double? Rate { get => rate; set => SetField(ref rate, value); }
        public string MainCurrencyCode { get => mainCurrencyCode; set => SetField(ref mainCurrencyCode, value); }
        public double? CalculatedAmount { get => calculatedAmount; set => SetField(ref calculatedAmount, value); }
        public bool UseSubCurrency { get => useSubCurrency; set => SetField(ref useSubCurrency, value); }

        public CurrencyDialogViewData(CurrencyData currencyData, CurrencyRateData currencyRateData)
        {
            // First throws if either source list is empty.
            MainCurrencyCode = currencyRateData.Value.First().MainQuoteCurrencyCode;
            CurrencyList = currencyData.Currency;
            SelectedCurrencyCode = currencyData.Currency.First().Code;
            // Throws if no rate entry quotes the first currency's code.
            Rate = currencyRateData.Value.First(item => item.QuoteCurrencyCode == SelectedCurrencyCode).ExchangeDirectionValue;
        }

        public void UpdateSelectedCurrencyCode(CurrencyRateData previousData, CurrencyRateData updatedData)
        {
            // Takes the first currency entry that compares unequal, by !=, to every old entry; an
            // empty previous list makes every entry qualify.
            var updatedItem = updatedData.Value.FirstOrDefault(newItem => previousData.Value.All(oldItem => oldItem != newItem) && newItem.IsCurrency);

            // With no such entry, the selection and rate stay unchanged.
            if (updatedItem != null)
            {
                SelectedCurrencyCode = updatedItem.QuoteCurrencyCode;
                Rate = updatedItem.ExchangeDirectionValue;
            }
        }
    }
}
