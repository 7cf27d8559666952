namespace Jaldevo.Tramper.Types;

/// <summary>
/// The time spent in port, in days, split by kind.
/// </summary>
public class PortTime
{
	public double Total { get; set; }

	public double Working { get; set; }

	public double Idle { get; set; }

	public double Waiting { get; set; }

	public double OffHire { get; set; }
}
