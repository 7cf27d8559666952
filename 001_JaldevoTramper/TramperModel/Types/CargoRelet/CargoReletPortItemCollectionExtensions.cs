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
}
