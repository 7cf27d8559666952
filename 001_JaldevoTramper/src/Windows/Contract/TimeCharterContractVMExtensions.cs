using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.ViewModel.Contract;

namespace Jaldevo.Tramper.Windows.Contract
{
    public static class TimeCharterContractVMExtensions
    {
        /// <summary>
        /// The charter party report of the view model's contract, with the recap or without.
        /// </summary>
        public static XtraReport CreateReport(this TimeCharterContractVM vm, bool showRecap) => TimeCharterContractReporter.GetReport(vm, showRecap);
    }
}
