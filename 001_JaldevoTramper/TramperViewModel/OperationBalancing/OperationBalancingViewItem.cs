using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Jaldevo.Tramper.ViewModel.OperationBalancing
{
    /// <summary>
    /// A row of the operation balancing tree: its description, amount, tick and child rows.
    /// </summary>
    public class OperationBalancingViewItem : INotifyPropertyChanged
    {
        private bool? isChecked = false;

        public event PropertyChangedEventHandler PropertyChanged;

        public string BalancingDescription { get; set; }

        public decimal? Amount { get; set; }

        public ObservableCollection<OperationBalancingViewItem> Children { get; } = new ObservableCollection<OperationBalancingViewItem>();

        public bool? IsChecked
        {
            get => isChecked;
            set
            {
                if (isChecked != value)
                {
                    isChecked = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsChecked)));
                }
            }
        }

        /// <summary>
        /// Sets the tick and tells the bindings, as a change made from code.
        /// </summary>
        public void SetUpdateIsChecked(bool value)
        {
            IsChecked = value;
        }
    }
}
