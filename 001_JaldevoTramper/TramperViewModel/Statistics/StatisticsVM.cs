using System.ComponentModel;

namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// The portal's statistics.
    /// </summary>
    public class StatisticsVM : INotifyPropertyChanged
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
