using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Tramper.Types.CargoRelet;

namespace Jaldevo.Tramper.Types.Voyage;

public static class LoadingPortPositionService
{
	/// <summary>
	/// Whether a loading port stands after the discharging port of a cargo it loads (the cargo's
	/// loading and discharging ports are the port rows of its sync ids).
	/// </summary>
	public static bool IsIncorrectLoadingPortPosition(VoyagePortItem port, ObservableCollection<VoyageCargoItem> cargos, ObservableCollection<VoyagePortItem> ports) =>
		IsAfterDischarging(port.SyncId, ports.IndexOf(port), ports.Select(item => item.SyncId).ToList(),
			cargos.Where(cargo => cargo != null).Select(cargo => (cargo.LoadingPortSyncId, cargo.DischargingPortSyncId)));

	public static bool IsIncorrectLoadingPortPosition(CargoReletPortItem port, ObservableCollection<CargoReletCargoItem> cargos, ObservableCollection<CargoReletPortItem> ports) =>
		IsAfterDischarging(port.SyncId, ports.IndexOf(port), ports.Select(item => item.SyncId).ToList(),
			cargos.Where(cargo => cargo != null).Select(cargo => (cargo.LoadingPortSyncId, cargo.DischargingPortSyncId)));

	private static bool IsAfterDischarging(string portSyncId, int portIndex, List<string> portSyncIds, IEnumerable<(string Loading, string Discharging)> cargos) =>
		portSyncId != null && portIndex >= 0 &&
		cargos.Any(cargo => cargo.Loading == portSyncId && cargo.Discharging != null && portSyncIds.Take(portIndex).Contains(cargo.Discharging));
}
