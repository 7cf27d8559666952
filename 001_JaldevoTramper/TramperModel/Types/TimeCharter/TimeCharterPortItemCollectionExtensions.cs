using System.Collections.ObjectModel;
using System.Linq;

namespace Jaldevo.Tramper.Types.TimeCharter;

public static class TimeCharterPortItemCollectionExtensions
{
	/// <summary>
	/// Whether the port is linked to the port above it.
	/// </summary>
	public static bool HasTopLink(this ObservableCollection<TimeCharterPortItem> ports, TimeCharterPortItem port)
	{
		return ports.IndexOf(port) > 0 && port.IsLinked;
	}

	/// <summary>
	/// Whether the port is the second of the ports, right after a fixed idle port.
	/// </summary>
	public static bool IsSecondToFixedIdle(this ObservableCollection<TimeCharterPortItem> ports, TimeCharterPortItem port)
	{
		return ports.IndexOf(port) == 1 && ports[0].RotationType == PortRotationType.FixedIdle;
	}

	/// <summary>
	/// Whether the port is the second of the ports, right after an idle port.
	/// </summary>
	public static bool IsSecondToIdle(this ObservableCollection<TimeCharterPortItem> ports, TimeCharterPortItem port)
	{
		return ports.IndexOf(port) == 1 && ports[0].RotationType == PortRotationType.Idle;
	}

	/// <summary>
	/// Whether a port after the first has the rotation type.
	/// </summary>
	public static bool HasNextType(this ObservableCollection<TimeCharterPortItem> ports, PortRotationType rotationType)
	{
		return ports.Skip(1).Any(p => p.RotationType == rotationType);
	}
}
