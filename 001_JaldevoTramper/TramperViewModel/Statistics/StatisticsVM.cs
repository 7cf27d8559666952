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
    
        public StatisticsOperationVM dcOperation { get; } = new StatisticsOperationVM();

        /// <summary>
        /// Refreshes every part of the statistics.
        /// </summary>
        public void InitializeAll()
        {
            dcOperation.Refresh();
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// Reloads the folders that the statistics can be limited to.
        /// </summary>
        public void RefreshFolderOption()
        {
            OnPropertyChanged(string.Empty);
        }
    }
}
