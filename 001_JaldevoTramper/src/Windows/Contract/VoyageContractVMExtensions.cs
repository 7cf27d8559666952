using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Contract;

namespace Jaldevo.Tramper.Windows.Contract
{
    public static class VoyageContractVMExtensions
    {
        /// <summary>
        /// The window that edits the view model's contract.
        /// </summary>
        public static VoyageContractWindow CreateWindow(this VoyageContractVM vm, WindowPosition windowPosition) =>
            new VoyageContractWindow(vm, windowPosition);
    }
}
