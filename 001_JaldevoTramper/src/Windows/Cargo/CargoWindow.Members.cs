using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types.Cargo;
using Jaldevo.Tramper.ViewModel.Cargo;

namespace Jaldevo.Tramper.Windows.Cargo;

public partial class CargoWindow
{
    /// <summary>
    /// Opens a cargo of the portal's cargo list; a null id opens a new cargo.
    /// </summary>
    public CargoWindow(Window owner, int? cargoId, CargoListVM cargoListVM)
        : this(CreateViewModel(cargoId, cargoListVM?.SelectedFolder?.Id), new WindowPosition(owner, WindowStartupLocation.CenterOwner), null, true)
    {
        // The list shows the cargo once it is saved.
        if (cargoListVM != null)
            viewModel.Saved += (sender, e) => cargoListVM.Refresh();
    }

    public CargoVM ViewModel => viewModel;

    private static CargoVM CreateViewModel(int? cargoId, int? folderId)
    {
        var vm = new CargoVM(new CargoInfo(cargoId, null), folderId, false);
        vm.Load();
        return vm;
    }
}
