/*
 * Adds a constructor that opens a time charter contract window for a contract id. It builds the
 * view model and runs its Load work before the chained constructor receives it.
 */
using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Contract;

namespace Jaldevo.Tramper.Windows.Contract
{
    public partial class TimeCharterContractWindow
    {
        /// <summary>
        /// The contract the portal opens, loaded as <see cref="Load" /> loads it.
        /// </summary>
        public TimeCharterContractWindow(Window owner, WindowPosition? windowPosition, int? contractId, bool isReadOnly)
            : this(CreatePortalVM(contractId, isReadOnly), windowPosition!)
        {
            // Owner is set only after the chained constructor has run with the loaded view model.
            Owner = owner;
        }

        private static TimeCharterContractVM CreatePortalVM(int? contractId, bool isReadOnly)
        {
            var vm = new TimeCharterContractVM();
            // IsReadOnly is set before the Load work runs.
            vm.IsReadOnly = isReadOnly;
            vm.ResultWork(TimeCharterContractVM.Work.Load, contractId);
            return vm;
        }
    }
}
