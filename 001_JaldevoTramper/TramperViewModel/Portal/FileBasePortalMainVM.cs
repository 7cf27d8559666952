using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Jaldevo.Tramper.Stubs.TramperServer;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.ViewModel.Portal
{
    /// <summary>
    /// The portal's main page when the data is kept in files.
    /// </summary>
    public class FileBasePortalMainVM : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised once the page's data has loaded.
        /// </summary>
        public event EventHandler LoadCompleted;

        public bool IsLoaded { get; private set; }

        public void Initialize()
        {
            Refresh();
        }

        /// <summary>
        /// Reads the workbooks saved last again for the page's recent lists.
        /// </summary>
        public void Refresh()
        {
            ServerBasePortalMainVM.ReadRecent(EstimationList, OperationList);
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(string.Empty));
        }

        public ObservableCollection<EstimationSheetItem> EstimationList { get; } = new ObservableCollection<EstimationSheetItem>();

        public ObservableCollection<OperationWorkbookItem> OperationList { get; } = new ObservableCollection<OperationWorkbookItem>();

        public void BeginLoad(bool showSplash)
        {
            IsLoaded = true;
            Refresh();
            LoadCompleted?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The id of the stored estimation workbook that holds the file's path; 0 (a new workbook)
        /// when the store holds none.
        /// </summary>
        public int GetEstimationWorkbookId(string path) =>
            ServerStore.Records<Workbook>(EstimationListVM.Kind).List(searchText: JsonText(path)).Select(r => r.Id).FirstOrDefault();

        /// <summary>
        /// The id of the stored operation workbook saved from the file; null when the store holds
        /// none.
        /// </summary>
        public int? GetOperationWorkbookId(string path) =>
            ServerStore.Records<OperationWorkbook>(OperationListVM.Kind).List(where: w => string.Equals(w.FileName, path, StringComparison.OrdinalIgnoreCase))
                .Select(r => (int?)r.Id).FirstOrDefault();

        /// <summary>
        /// The path as the stored JSON writes it.
        /// </summary>
        private static string JsonText(string path) => Newtonsoft.Json.JsonConvert.ToString(path ?? string.Empty).Trim('"');
    }
}
