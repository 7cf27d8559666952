namespace Jaldevo.Tramper.Types.CargoRelet;

/// <summary>
/// The charges of a cargo relet result: those of the sub and of the head charter party, and the
/// summary's other commission.
/// </summary>
public class CargoReletResultSection
{
	public CargoReletResultItem SubResult { get; set; } = new CargoReletResultItem();

	public CargoReletResultItem HeadResult { get; set; } = new CargoReletResultItem();

	public CargoReletResultSummary Summary { get; set; } = new CargoReletResultSummary();
}
