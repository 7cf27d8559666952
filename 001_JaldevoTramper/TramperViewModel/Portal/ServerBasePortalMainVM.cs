using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Jaldevo.Tramper.Stubs.TramperServer;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.ViewModel.Statistics;

namespace Jaldevo.Tramper.ViewModel.Portal
{
    /// <summary>
    /// The portal's main page when the data is kept on the server: the workbooks saved last.
    /// </summary>
    public class ServerBasePortalMainVM : INotifyPropertyChanged
    {
        /// <summary>
        /// How many of the workbooks saved last the page lists.
        /// </summary>
        private const int RecentCount = 20;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised once the page's data has loaded.
        /// </summary>
        public event EventHandler LoadCompleted;

        protected void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        public bool IsLoaded { get; private set; }

        public void BeginLoad(bool showSplash)
        {
            RefreshData();
            IsLoaded = true;
            LoadCompleted?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Reads the estimation and operation workbooks saved last from the store.
        /// </summary>
        public void RefreshData()
        {
            ReadRecent(EstimationList, OperationList);
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// Fills the lists with the estimation and operation workbooks saved last in the store.
        /// </summary>
        internal static void ReadRecent(ObservableCollection<EstimationSheetItem> estimationList, ObservableCollection<OperationWorkbookItem> operationList)
        {
            estimationList.Clear();
            foreach (var record in ServerStore.Records<Workbook>(EstimationListVM.Kind).List(orderBy: r => r.Saved, descending: true, pageSize: RecentCount))
                estimationList.Add(EstimationListVM.ToSheetItem(record).Describe(record));

            operationList.Clear();
            foreach (var record in ServerStore.Records<OperationWorkbook>(OperationListVM.Kind).List(orderBy: r => r.Saved, descending: true, pageSize: RecentCount))
                operationList.Add(OperationListVM.ToItem(record).Describe(record));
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
