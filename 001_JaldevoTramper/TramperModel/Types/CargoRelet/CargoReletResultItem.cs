using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Types.CargoRelet;

/// <summary>
/// The commissions, brokerages and other charges of one side (sub or head) of a cargo relet result.
/// </summary>
public class CargoReletResultItem
{
	public CurrencyData Commission { get; set; } = new CurrencyData();

	public CurrencyData AdditionalCommission { get; set; } = new CurrencyData();

	public CurrencyData Brokerage { get; set; } = new CurrencyData();

	public CurrencyData AdditionalBrokerage { get; set; } = new CurrencyData();

	public CurrencyData Insurance { get; set; } = new CurrencyData();

	public CurrencyData Assistance { get; set; } = new CurrencyData();
}
