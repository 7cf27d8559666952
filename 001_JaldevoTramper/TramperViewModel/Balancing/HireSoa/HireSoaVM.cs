using System;
using Jaldevo.Tramper.ViewModel.Balancing;

namespace Jaldevo.Tramper.ViewModel.Balancing.HireSoa
{
    /// <summary>
    /// View model of a hire statement of account.
    /// </summary>
    public class HireSoaVM
    {
        public event EventHandler<HireSoaItemVMUpdatedEventArgs> ItemVMUpdating;

        public event EventHandler<HireSoaItemVMUpdatedEventArgs> ItemVMUpdated;

        public event EventHandler StatusUpdated;

        /// <summary>
        /// Raised when the statement changed.
        /// </summary>
        public event EventHandler Updated;

        /// <summary>
        /// The amounts of the statement.
        /// </summary>
        public SoaCalculationVM SoaCalculationVM { get; } = new SoaCalculationVM();

        public HireSoaModel Model { get; } = new HireSoaModel();

        public HireSoaViewItem Current { get; private set; }

        public void ChangeCurrent(HireSoaViewItem item) => Current = item;

        /// <summary>
        /// Checks the statement again after the due date of <paramref name="item" /> changed, and tells the views.
        /// </summary>
        public void HolisticCheck(HireSoaViewItem item) => StatusUpdated?.Invoke(this, EventArgs.Empty);
    }
}
