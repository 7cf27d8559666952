using System;
using Jaldevo.Tramper.ViewModel.Balancing;
using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.ViewModel.Balancing.FreightSoa
{
    /// <summary>
    /// View model of a freight statement of account.
    /// </summary>
    public class FreightSoaVM
    {
        public event EventHandler StatusUpdated;

        /// <summary>
        /// Raised when the statement changed.
        /// </summary>
        public event EventHandler Updated;

        /// <summary>
        /// The amounts of the statement.
        /// </summary>
        public SoaCalculationVM SoaCalculationVM { get; } = new SoaCalculationVM();

        public ObservableCollection<FreightSoaOutputVM> Outputs { get; } = new ObservableCollection<FreightSoaOutputVM>();

        public FreightSoaOutputVM SelectedItem { get; private set; }

        public void UpdateSelectedItem(FreightSoaOutputVM item) => SelectedItem = item;

        protected void OnStatusUpdated() => StatusUpdated?.Invoke(this, EventArgs.Empty);
    }
}
