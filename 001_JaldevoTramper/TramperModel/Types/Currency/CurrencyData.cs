using System.Globalization;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Types.Currency;

/// <summary>
/// An amount in its own currency, with the rate that turns it into dollars.
/// </summary>
public class CurrencyData
{
	public string CurrencyCode { get; set; }

	public double OriginalTotalAmount { get; set; }

	public double ExchangeRate { get; set; } = 1;

	public bool IsAllCurrencyExist()
	{
		return !string.IsNullOrEmpty(CurrencyCode);
	}

	public bool IsForeignCurrency()
	{
		return ExchangeRate != 1;
	}

	public double ConvertToDollar()
	{
		return OriginalTotalAmount * ExchangeRate;
	}

	public object GetTooltip(string mainCurrencyCode, string subCurrencyCode, string mainCurrencySymbol, string subCurrencySymbol, int? decimalPlace)
	{
		return GetCurrencyToolTip(mainCurrencyCode, subCurrencyCode, mainCurrencySymbol, subCurrencySymbol, decimalPlace, decimalPlace ?? 2);
	}

	public object GetCurrencyToolTip(string mainCurrencyCode, string subCurrencyCode, string mainCurrencySymbol, string subCurrencySymbol, int? decimalPlace, int rateDecimalPlace)
	{
		string amountFormat = "N" + (decimalPlace ?? 2).ToString(CultureInfo.InvariantCulture);
		string rateFormat = "N" + rateDecimalPlace.ToString(CultureInfo.InvariantCulture);
		var panel = new StackPanel();
		panel.Children.Add(new TextBlock { Text = $"{CurrencyCode} {OriginalTotalAmount.ToString(amountFormat)}" });
		panel.Children.Add(new TextBlock { Text = $"{mainCurrencyCode} {ConvertToDollar().ToString(amountFormat)} ({ExchangeRate.ToString(rateFormat)})" });
		return panel;
	}
}
