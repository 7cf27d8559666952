using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Types.CargoRelet;

/// <summary>
/// The summary of a cargo relet result: the commission paid to others than the brokers.
/// </summary>
public class CargoReletResultSummary
{
	public DataItem OtherCommission { get; set; } = new DataItem();
}
