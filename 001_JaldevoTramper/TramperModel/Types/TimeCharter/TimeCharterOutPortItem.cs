using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.TimeCharter;

public class TimeCharterOutPortItem
{
	public Port Port { get; set; }

	public PortRotationType RotationType { get; set; }

	public PortConsumptionOption? PortConsumptionOption { get; set; }

	public bool IsEcaPort { get; set; }

	public double? EcaDistance { get; set; }

	public double? TotalDistance { get; set; }

	public bool? IsCp { get; set; }

	public bool? IsTcOutStart { get; set; }
}
