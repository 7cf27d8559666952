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
        : this(CreateViewModel(cargoId), new WindowPosition(owner, WindowStartupLocation.CenterOwner), null, true)
    {
    }

    public CargoVM ViewModel => viewModel;

    private static CargoVM CreateViewModel(int? cargoId)
    {
        var vm = new CargoVM(new CargoInfo(cargoId, null), null, false);
        vm.Load();
        return vm;
    }
}
