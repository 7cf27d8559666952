using System;

namespace Jaldevo.Tramper.Types.CargoRelet;

public class CargoReletPortTotal
{
	public PortTime PortTime { get; set; } = new PortTime();

	public PortLaytime Laytime { get; set; } = new PortLaytime();

	public DateTime? ArrivalTime { get; set; }

	public TimeSpan? ArrivalTimeZone { get; set; }

	public DateTime? DepartureTime { get; set; }

	public TimeSpan? DepartureTimeZone { get; set; }
}
