namespace Jaldevo.Tramper.Types;

/// <summary>
/// The operation side of a port's laytime.
/// </summary>
public class PortLaytimeOperation
{
	public PortLaytimeOperationCargo Cargo { get; set; } = new PortLaytimeOperationCargo();
}
