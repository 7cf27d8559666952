using System.Collections.ObjectModel;
using System.ComponentModel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Statistics;

namespace Jaldevo.Tramper.ViewModel.Portal
{
    /// <summary>
    /// The portal's main page when the data is kept on the server.
    /// </summary>
    public class ServerBasePortalMainVM : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        public bool IsLoaded { get; private set; }

        public void BeginLoad(bool showSplash)
        {
            IsLoaded = true;
            RefreshData();
        }

        public void RefreshData()
        {
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// The page reloads its data each time its window is shown or hidden.
        /// </summary>
        public void OnVisibleChanged()
        {
            RefreshData();
        }

        /// <summary>
        /// Clears the search conditions of the list.
        /// </summary>
        public void ClearSearchOption()
        {
            OnPropertyChanged(string.Empty);
        }

        public ObservableCollection<EstimationSheetItem> EstimationList { get; } = new ObservableCollection<EstimationSheetItem>();

        public ObservableCollection<OperationWorkbookItem> OperationList { get; } = new ObservableCollection<OperationWorkbookItem>();

        public StatisticsVM Statistics { get; } = new StatisticsVM();
    }
}
