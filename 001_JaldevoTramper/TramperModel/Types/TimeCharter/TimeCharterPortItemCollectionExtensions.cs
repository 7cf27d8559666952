using System.Collections.Generic;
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

	/// <summary>
	/// The first valid port after the port (or from it on, when <paramref name="includeSelf" />),
	/// or null when there is none.
	/// </summary>
	public static TimeCharterPortItem NextValidPort(this ObservableCollection<TimeCharterPortItem> ports, TimeCharterPortItem port, bool includeSelf)
	{
		int start = ports.IndexOf(port) + (includeSelf ? 0 : 1);
		return ports.Skip(start).FirstOrDefault(p => p.IsValid);
	}

	/// <summary>
	/// Whether the port is the first of the valid ports.
	/// </summary>
	public static bool IsFirstIncludingOnlyDataItems(this ObservableCollection<TimeCharterPortItem> ports, TimeCharterPortItem port)
	{
		return ports.FirstOrDefault(p => p.IsValid) == port;
	}

	/// <summary>
	/// The port of the sync id, or null when none has it.
	/// </summary>
	public static TimeCharterPortItem FindBySyncId(this ObservableCollection<TimeCharterPortItem> ports, string syncId)
	{
		return ports.FirstOrDefault(p => p.SyncId == syncId);
	}

	/// <summary>
	/// Whether a port stands above the port.
	/// </summary>
	public static bool HasPrevious(this ObservableCollection<TimeCharterPortItem> ports, TimeCharterPortItem port)
	{
		return ports.IndexOf(port) > 0;
	}

	/// <summary>
	/// The port above the port, or null when there is none.
	/// </summary>
	public static TimeCharterPortItem GetPrevious(this ObservableCollection<TimeCharterPortItem> ports, TimeCharterPortItem port)
	{
		int index = ports.IndexOf(port);
		return index > 0 ? ports[index - 1] : null;
	}

	/// <summary>
	/// The port below the port, or null when there is none.
	/// </summary>
	public static TimeCharterPortItem GetNext(this ObservableCollection<TimeCharterPortItem> ports, TimeCharterPortItem port)
	{
		int index = ports.IndexOf(port);
		return index >= 0 && index + 1 < ports.Count ? ports[index + 1] : null;
	}
	/// <summary>
	/// Whether a port stands below the port.
	/// </summary>
	public static bool HasNext(this ObservableCollection<TimeCharterPortItem> ports, TimeCharterPortItem port)
	{
		int index = ports.IndexOf(port);
		return index >= 0 && index + 1 < ports.Count;
	}
	public static TimeCharterPortItem FindPortItem(this ObservableCollection<TimeCharterPortItem> ports, string syncId)
	{
		return ports?.FindBySyncId(syncId);
	}

	/// <summary>
	/// The first port below the port that needs no port of its own; the port itself when there is none.
	/// </summary>
	public static TimeCharterPortItem RelinkTail(this ObservableCollection<TimeCharterPortItem> ports, TimeCharterPortItem port)
	{
		return ports.Skip(ports.IndexOf(port) + 1).FirstOrDefault(p => !p.IsPortNeeded) ?? port;
	}
	/// <summary>
	/// Whether the port is in a link: linked itself, or a port is linked under it.
	/// </summary>
	public static bool IsLinkedPort(this ObservableCollection<TimeCharterPortItem> ports, TimeCharterPortItem port)
	{
		return ports.IsInLink(port);
	}
	/// <summary>
	/// The delivery port, or the first port when none is marked; an empty row (no port) without ports.
	/// </summary>
	public static TimeCharterPortItem DeliveryPort(this IEnumerable<TimeCharterPortItem> ports) =>
		ports.FirstOrDefault(port => port.IsDeliveryPort) ?? ports.FirstOrDefault() ?? new TimeCharterPortItem();

	/// <summary>
	/// The redelivery port, or the last port when none is marked; an empty row without ports.
	/// </summary>
	public static TimeCharterPortItem RedeliveryPort(this IEnumerable<TimeCharterPortItem> ports) =>
		ports.LastOrDefault(port => port.IsRedeliveryPort) ?? ports.LastOrDefault() ?? new TimeCharterPortItem();

	/// <summary>
	/// The first port where cargo is loaded or discharged; the delivery port when there is none
	/// (the simulator's check lets delivery and redelivery alone pass).
	/// </summary>
	public static TimeCharterPortItem FirstCargoPort(this ObservableCollection<TimeCharterPortItem> ports) => ports.FirstOrDefault(IsCargoPort) ?? ports.DeliveryPort();

	/// <summary>
	/// The last port where cargo is loaded or discharged; the redelivery port when there is none.
	/// </summary>
	public static TimeCharterPortItem LastCargoPort(this ObservableCollection<TimeCharterPortItem> ports) => ports.LastOrDefault(IsCargoPort) ?? ports.RedeliveryPort();

	private static bool IsCargoPort(TimeCharterPortItem port) =>
		port.RotationType == PortRotationType.Load || port.RotationType == PortRotationType.Discharge || port.RotationType == PortRotationType.LoadingDischarging
		|| port.RotationType == PortRotationType.LoadingOnly || port.RotationType == PortRotationType.DischargingOnly;

	/// <summary>
	/// The port before the port given, passing over idle ports unless they are included; null for
	/// the first port.
	/// </summary>
	public static TimeCharterPortItem GetPreviousItem(this ObservableCollection<TimeCharterPortItem> ports, TimeCharterPortItem port, bool includeIdle)
	{
		int index = ports.IndexOf(port);
		return index <= 0 ? null : ports.Take(index).Reverse().FirstOrDefault(p => includeIdle || (p.RotationType != PortRotationType.Idle && p.RotationType != PortRotationType.FixedIdle));
	}
}
