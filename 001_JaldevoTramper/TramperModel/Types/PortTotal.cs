using System;

namespace Jaldevo.Tramper.Types;

/// <summary>
/// The totals of one port of a route, which the voyage, cargo relet and time charter port totals share.
/// </summary>
public class PortTotal
{
	public PortTime PortTime { get; set; } = new PortTime();

	public PortLaytime Laytime { get; set; } = new PortLaytime();

	public DateTime? ArrivalTime { get; set; }

	public TimeSpan? ArrivalTimeZone { get; set; }

	public DateTime? DepartureTime { get; set; }

	public TimeSpan? DepartureTimeZone { get; set; }
}
