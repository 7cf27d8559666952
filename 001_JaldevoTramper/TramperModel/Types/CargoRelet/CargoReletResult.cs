using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Types.CargoRelet;

/// <summary>
/// The result of a cargo relet sheet: its total revenue and expense and the profit.
/// </summary>
public class CargoReletResult
{
	public CurrencyData TotalRevenue { get; set; } = new CurrencyData();

	public CurrencyData TotalExpense { get; set; } = new CurrencyData();

	public CurrencyData Profit { get; set; } = new CurrencyData();
}
