using DevExpress.XtraReports.UI;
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

        /// <summary>
        /// The charter party report of the view model's contract, with the recap or without.
        /// </summary>
        public static XtraReport CreateReport(this VoyageContractVM vm, bool showRecap) => VoyageContractReporter.GetReport(vm, showRecap);
    }
}
