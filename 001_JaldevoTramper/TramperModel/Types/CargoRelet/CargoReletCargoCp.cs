namespace Jaldevo.Tramper.Types.CargoRelet;

/// <summary>
/// The terms of one charter party (head or sub) for a cargo of a cargo relet.
/// </summary>
public class CargoReletCargoCp
{
	public CargoReletCpValue AddComm { get; } = new CargoReletCpValue();

	public CargoReletCpValue Brokerage { get; } = new CargoReletCpValue();

	public CargoReletCpValue LoadingLinerTerm { get; } = new CargoReletCpValue();

	public CargoReletCpValue DischargingLinerTerm { get; } = new CargoReletCpValue();

	public double? NetFreight { get; set; }
}
