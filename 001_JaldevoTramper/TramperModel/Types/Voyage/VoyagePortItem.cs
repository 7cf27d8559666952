using Jaldevo.Types;
using ModelModule.TramperModel.Port;

namespace Jaldevo.Tramper.Types.Voyage;

public class VoyagePortItem
{
	public Port Port { get; set; }

	public PortRotationType RotationType { get; set; }

	public PortConsumptionOption? PortConsumptionOption { get; set; }

	public bool IsEcaPort { get; set; }

	public double? EcaDistance { get; set; }

	public double? TotalDistance { get; set; }

	public object PortProceedings { get; set; }

	public bool IsLinked { get; set; }

	/// <summary>
	/// Passing through a port without working cargo there.
	/// </summary>
	public bool IsWaterLogging()
	{
		return Port?.FlowType == PortFlowType.Passthrough;
	}

	public PortRotationType GetRotationType()
	{
		return RotationType;
	}

	public bool IsArriveHasPassTime()
	{
		return RotationType == PortRotationType.ARRIVE && IsWaterLogging();
	}
}
