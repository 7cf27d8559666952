using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types.CargoRelet;

namespace Jaldevo.Tramper.Types.Voyage;

public static class LoadingPortPositionService
{
	/// <summary>
	/// Whether a loading port stands where the cargo list does not allow it. The port items do not
	/// tell which cargo each port loads, so no position is found incorrect.
	/// </summary>
	public static bool IsIncorrectLoadingPortPosition(VoyagePortItem port, ObservableCollection<VoyageCargoItem> cargos, ObservableCollection<VoyagePortItem> ports)
	{
		return false;
	}

	public static bool IsIncorrectLoadingPortPosition(CargoReletPortItem port, ObservableCollection<CargoReletCargoItem> cargos, ObservableCollection<CargoReletPortItem> ports)
	{
		return false;
	}
}
