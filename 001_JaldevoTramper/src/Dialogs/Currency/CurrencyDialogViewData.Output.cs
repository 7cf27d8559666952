/*
 * Holds the output values of the currency dialog. Every setter hands its backing field by ref,
 * together with the new value, to SetField, so SetField decides how the field is stored and what
 * is reported.
 */
using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Dialogs.Currency
{
    public partial class CurrencyDialogViewData
    {
        private bool isMultiCurrency;
        private double? outputRate;
        private double? outputAmount;
        private CurrencyRateData currencyRateData;

        public bool IsMultiCurrency { get => isMultiCurrency; set => SetField(ref isMultiCurrency, value); }
        public double? OutputRate { get => outputRate; set => SetField(ref outputRate, value); }
        public double? OutputAmount { get => outputAmount; set => SetField(ref outputAmount, value); }
        public CurrencyRateData CurrencyRateData { get => currencyRateData; set => SetField(ref currencyRateData, value); }

        /// <summary>
        /// Update passes both the previous and the updated rate data on to
        /// UpdateSelectedCurrencyCode and adds nothing of its own.
        /// </summary>
        public void Update(CurrencyRateData previousData, CurrencyRateData updatedData) => UpdateSelectedCurrencyCode(previousData, updatedData);
    }
}
