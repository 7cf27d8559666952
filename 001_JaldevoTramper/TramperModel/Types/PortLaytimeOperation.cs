namespace Jaldevo.Tramper.Types;

/// <summary>
/// The operation side of a port's laytime.
/// </summary>
public class PortLaytimeOperation
{
	public PortLaytimeOperationCargo Cargo { get; set; } = new PortLaytimeOperationCargo();

	/// <summary>
	/// The laytime as it happened at the port: terms, statement of facts and results; null until
	/// it is first worked out.
	/// </summary>
	public LaytimeOperation Laytime { get; set; }
}
