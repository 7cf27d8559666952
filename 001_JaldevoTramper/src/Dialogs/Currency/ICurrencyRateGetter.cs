/*
 * Supplies currency rate data and shows the currency dialog.
 */
using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Dialogs.Currency
{
	public interface ICurrencyRateGetter
	{
		CurrencyRateData GetCurrencyRateData();
		bool ShowCurrencyRateDialog(CurrencyDialog currencyDialog);
	}
}
