using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.TimeCharter;

public class TimeCharterPortItem
{
	public Port Port { get; set; }

	public PortRotationType RotationType { get; set; }

	public PortConsumptionOption? PortConsumptionOption { get; set; }

	public bool IsEcaPort { get; set; }

	public double? EcaDistance { get; set; }

	public double? TotalDistance { get; set; }

	public bool IsLinked { get; set; }

	public bool? IsTcInStart { get; set; }

	public bool? IsCancellationStart { get; set; }

	public bool? IsTcInEnd { get; set; }
}
