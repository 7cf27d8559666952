using System.ComponentModel;

namespace Jaldevo.Tramper.ViewModel.Balancing
{
    /// <summary>
    /// The portal's list of balancings.
    /// </summary>
    public class BalancingListVM : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        /// <summary>
        /// Clears the search conditions of the list.
        /// </summary>
        public void ClearSearchOption()
        {
            OnPropertyChanged(string.Empty);
        }
    }
}
