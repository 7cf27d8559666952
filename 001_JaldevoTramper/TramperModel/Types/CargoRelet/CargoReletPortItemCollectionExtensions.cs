using System.Collections.ObjectModel;
using System.Linq;

namespace Jaldevo.Tramper.Types.CargoRelet;

public static class CargoReletPortItemCollectionExtensions
{
	/// <summary>
	/// Whether the port is linked to the port above it.
	/// </summary>
	public static bool HasTopLink(this ObservableCollection<CargoReletPortItem> ports, CargoReletPortItem port)
	{
		return ports.IndexOf(port) > 0 && port.IsLinked;
	}

	public static CargoReletPortItem GetNextPortItem(this ObservableCollection<CargoReletPortItem> ports, int index, bool includeWaterLogging)
	{
		return ports.Skip(index + 1).FirstOrDefault(p => includeWaterLogging || !p.IsWaterLogging());
	}
	public static bool HasPortAt(this ObservableCollection<CargoReletPortItem> ports, int index)
	{
		return index >= 0 && index < ports.Count;
	}

	/// <summary>
	/// The port the leg to the row at <paramref name="index" /> comes from: the row above it, or
	/// null for the first row.
	/// </summary>
	public static CargoReletPortItem SyncPortItem(this ObservableCollection<CargoReletPortItem> ports, int index)
	{
		return index > 0 && ports.HasPortAt(index) ? ports[index - 1] : null;
	}
}
