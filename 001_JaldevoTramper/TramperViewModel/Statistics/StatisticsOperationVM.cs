using System.ComponentModel;

namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// The operation statistics of the portal's statistics tab.
    /// </summary>
    public class StatisticsOperationVM : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        public void Refresh()
        {
            OnPropertyChanged(string.Empty);
        }
    }
}
