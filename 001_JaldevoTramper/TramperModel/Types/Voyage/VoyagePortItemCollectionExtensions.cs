using System.Collections.ObjectModel;
using System.Linq;

namespace Jaldevo.Tramper.Types.Voyage;

public static class VoyagePortItemCollectionExtensions
{
	/// <summary>
	/// Whether the port is linked to the port above it.
	/// </summary>
	public static bool HasTopLink(this ObservableCollection<VoyagePortItem> ports, VoyagePortItem port)
	{
		return ports.IndexOf(port) > 0 && port.IsLinked;
	}

	public static VoyagePortItem GetNextPortItem(this ObservableCollection<VoyagePortItem> ports, int index, bool includeWaterLogging)
	{
		return ports.Skip(index + 1).FirstOrDefault(p => includeWaterLogging || !p.IsWaterLogging());
	}

	/// <summary>
	/// The first port item of the list at the port given.
	/// </summary>
	public static VoyagePortItem GetByPort(this System.Collections.Generic.IEnumerable<VoyagePortItem> ports, object port) =>
		ports.FirstOrDefault(item => item.Port != null && Equals(item.Port, port));
	public static VoyagePortItem GetNextPort(this ObservableCollection<VoyagePortItem> ports, VoyagePortItem port)
	{
		int index = ports.IndexOf(port);
		return index >= 0 && index + 1 < ports.Count ? ports[index + 1] : null;
	}
}
