using System.Collections.Generic;
using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Dialogs.Currency
{
    public static class CurrencyRateDataExtensions
    {
        /// <summary>
        /// Makes the rate dialog for the currencies a contract brings in, over <paramref name="owner" />; the dialog edits
        /// <paramref name="currencyRateData" />. The caller shows it, modally, to read its result.
        /// </summary>
        public static CurrencyRateDialog ShowChangeCurrencyWindow(this CurrencyRateData currencyRateData, List<string> currencies, Window owner)
        {
            var dialog = CurrencyRateDialog.CreateContractLoaderCurrencyRateDialog(new WindowPosition(owner, WindowStartupLocation.CenterOwner), currencies, currencyRateData);
            dialog.Owner = owner;
            return dialog;
        }
    }
}
