using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Stubs.TramperServer;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Tramper.ViewModel.Statistics;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// The portal's list of estimation workbooks (the store's "Workbook" records) and their folders.
    /// </summary>
    public class EstimationListVM : PortalListVM, IDisposable
    {
        /// <summary>
        /// The kind under which the store keeps the estimation workbooks and their folders.
        /// </summary>
        public const string Kind = nameof(Workbook);

        private readonly List<EstimationSheetItem> allSheets = new List<EstimationSheetItem>();
        private readonly List<EstimationSheetItem> folderSheets = new List<EstimationSheetItem>();
        private int pageNumber = 1;
        private int fetchCount = 100;
        private bool isBusy;

        public FolderTabData FolderTabData { get; } = new FolderTabData();

        public SearchTabData SearchTabData { get; private set; } = SearchTabData.CreateDefault();

        public ObservableCollection<EstimationSheetItem> Sheets { get; } = new ObservableCollection<EstimationSheetItem>();

        /// <summary>
        /// The folders; null until the related workbooks are first refreshed.
        /// </summary>
        public List<Folder> Folders { get; private set; }

        public EstimationOrderField OrderField { get; private set; }

        public OrderDirection OrderDirection { get; private set; } = OrderDirection.Descending;

        public bool IsBusy
        {
            get => isBusy;
            set
            {
                isBusy = value;
                OnPropertyChanged(nameof(IsBusy));
            }
        }

        /// <summary>
        /// Empties the list before the index is built again.
        /// </summary>
        public void ResetEstimationList()
        {
            allSheets.Clear();
            folderSheets.Clear();
            Fill();
        }

        /// <summary>
        /// Builds the index of the estimation workbooks again from the store.
        /// </summary>
        public void CreateEstimationIndex()
        {
            Load();
            Fill();
        }

        /// <summary>
        /// The row of a stored workbook: the whole workbook, by its id and title (its estimation
        /// sheet is none).
        /// </summary>
        public static EstimationSheetItem ToSheetItem(StoredRecord<Workbook> record)
        {
            var item = new EstimationSheetItem { WorkbookName = record.Value.Title };
            item.Workbook.Id = record.Id;
            return item;
        }

        /// <summary>
        /// The rows of a stored workbook: one a sheet, or the workbook's own row when it has none.
        /// </summary>
        public static IEnumerable<EstimationSheetItem> ToSheetItems(StoredRecord<Workbook> record)
        {
            if (record.Value.Sheets == null || record.Value.Sheets.Count == 0)
                return new[] { ToSheetItem(record) };

            return record.Value.Sheets.Select(sheet =>
            {
                var item = ToSheetItem(record);
                item.SheetId = sheet.Id;
                item.Estimation.Id = sheet.Id ?? 0;
                item.SheetName = sheet.Name;
                item.SheetType = sheet.Sheet?.SheetType;
                return item;
            });
        }

        /// <summary>
        /// Reads the folders, the workbooks of the folder tab's selected folder (all, where none
        /// is selected) and, for the search tab, the workbooks of the search's folder (all, where
        /// none is chosen) that meet the search conditions; both keep to the contract the list's
        /// host relates it to.
        /// </summary>
        private void Load()
        {
            LoadFolders();
            allSheets.Clear();
            allSheets.AddRange(Rows(SearchFolderId, Matches).Where(item => !SearchSheetType.HasValue || item.SheetType == SearchSheetType));
            folderSheets.Clear();
            folderSheets.AddRange(Rows(FolderTabData.SelectedFolderId, IsRelated));
        }

        private static IEnumerable<EstimationSheetItem> Rows(int? folderId, Func<Workbook, bool> where) =>
            ServerStore.Records<Workbook>(Kind).List(folderId, where: where).SelectMany(r => ToSheetItems(r).Select(i => i.Describe(r)));

        private void LoadFolders()
        {
            var folders = ServerStore.Folders(Kind).List().Select(ToFolder).ToList();
            Folders = folders;
            FolderTabData.Folders.Clear();
            foreach (var folder in folders)
                FolderTabData.Folders.Add(folder);
            FolderTabData.OnPropertyChanged(nameof(FolderTabData.Folders));
        }

        /// <summary>
        /// Whether the workbook meets the search conditions: its title and vessel, and the voyage,
        /// account, cargo, ports and contract among its values (the sheet type is met by its rows).
        /// </summary>
        private bool Matches(Workbook workbook)
        {
            if (!string.IsNullOrEmpty(SearchTabData.WorkbookName) && (workbook.Title ?? string.Empty).IndexOf(SearchTabData.WorkbookName, StringComparison.OrdinalIgnoreCase) < 0)
                return false;

            return Holds(workbook.Vessel, SearchVessel) && Holds(workbook, SearchVoyage) && Holds(workbook, SearchAccount)
                && Holds(workbook, SearchCargo) && Holds(workbook, SearchLoadingPort?.Name) && Holds(workbook, SearchDeliveryPort?.Name)
                && IsRelated(workbook);
        }

        private bool IsRelated(Workbook workbook) => Holds(workbook, SearchOption?.RelatedContract?.ContractNo);

        /// <summary>
        /// Shows the workbooks with the search conditions: the search tab's given (its Clear)
        /// starts from cleared conditions; none keeps the ones set.
        /// </summary>
        public void RefreshWorkbook(SearchTabData searchTabData = null)
        {
            if (searchTabData != null)
            {
                ClearSearchOption();
                SearchTabData = searchTabData;
            }

            Load();
            Fill();
        }

        /// <summary>
        /// Loads the folders and shows the selected folder's workbooks again.
        /// </summary>
        public void RefreshRelatedWorkbook()
        {
            Load();
            Fill();
        }

        public void ChangePage(int page)
        {
            pageNumber = Math.Max(1, page);
            Fill();
        }

        public void ChangeFetchCount(int count)
        {
            fetchCount = Math.Max(1, count);
            Fill();
        }

        /// <summary>
        /// Shows one more page of workbooks.
        /// </summary>
        public void LoadMore()
        {
            fetchCount += 100;
            Fill();
        }

        public void ApplyOrder(EstimationOrderField orderField, OrderDirection orderDirection)
        {
            OrderField = orderField;
            OrderDirection = orderDirection;
            Fill();
        }

        /// <summary>
        /// Closes the detail page the list shows beside it; the list keeps none of its own.
        /// </summary>
        public void CloseDetailPage() => OnPropertyChanged(string.Empty);

        /// <summary>
        /// Makes the folder in the store, inside the selected one.
        /// </summary>
        public void AddNewFolder(Folder folder)
        {
            folder.Id = ServerStore.Folders(Kind).Create(folder.Name, FolderTabData.SelectedFolderId).Id;
            LoadFolders();
        }

        /// <summary>
        /// Deletes the selected folder, with the folders under it, from the store.
        /// </summary>
        public void DeleteFolder()
        {
            if (FolderTabData.SelectedFolderId is int folderId)
                ServerStore.Folders(Kind).Delete(folderId);
            FolderTabData.SelectedFolderId = null;
            Load();
            Fill();
        }

        /// <summary>
        /// The name of the folder that holds the workbook.
        /// </summary>
        public string GetFolderName(int workbookId) =>
            ServerStore.Records<Workbook>(Kind).Find(workbookId)?.FolderId is int folderId ? ServerStore.Folders(Kind).Get(folderId)?.Name ?? string.Empty : string.Empty;

        /// <summary>
        /// Copies the workbooks into the folder they were dropped on (the selected one where none
        /// was); one result per id, with the copy's id.
        /// </summary>
        public IEnumerable<(int, Result<int>)> CopyWorkbook(List<int> workbookIds) =>
            Results(workbookIds, id => ServerStore.Records<Workbook>(Kind).Copy(id, DropFolderId ?? FolderTabData.SelectedFolderId));

        /// <summary>
        /// Moves the workbooks into the folder they were dropped on (the selected one where none
        /// was); one result per id.
        /// </summary>
        public IEnumerable<(int, Result<int>)> MoveWorkbook(List<int> workbookIds) =>
            Results(workbookIds, id => ServerStore.Records<Workbook>(Kind).Move(id, DropFolderId ?? FolderTabData.SelectedFolderId) ? id : (int?)null);

        /// <summary>
        /// The folder tab keeps the folder dropped on, as it keeps the selected one.
        /// </summary>
        public override int? DropFolderId { get => FolderTabData.DropFolderId; set => FolderTabData.DropFolderId = value; }

        /// <summary>
        /// Deletes the workbooks; one result per id.
        /// </summary>
        public IEnumerable<(int, Result<int>)> DeleteWorkbook(List<int> workbookIds) =>
            Results(workbookIds, id => ServerStore.Records<Workbook>(Kind).Delete(id) ? id : (int?)null);

        /// <summary>
        /// Saves a copy of the stored workbook in the temporary folder, to attach to a mail, and
        /// gives its path.
        /// </summary>
        public string CopyWorkbookToTempFolder(int? workbookId)
        {
            var sheet = allSheets.Concat(folderSheets).FirstOrDefault(s => s.GetEstimationId() == workbookId);
            var path = Path.Combine(Path.GetTempPath(), sheet?.GetExportFileName() ?? (workbookId + ".esd5"));
            var workbook = new WorkbookVM { WorkbookId = workbookId };
            workbook.Load(default(WorkbookOpenType), null);
            workbook.Calculate();
            workbook.SaveAs(path, true, false);
            return path;
        }

        public void Dispose()
        {
            allSheets.Clear();
            folderSheets.Clear();
            Sheets.Clear();
        }

        /// <summary>
        /// Runs the change on each workbook and lists the workbooks again; a workbook the store
        /// does not hold gets an error.
        /// </summary>
        private IEnumerable<(int, Result<int>)> Results(List<int> workbookIds, Func<int, int?> change)
        {
            var results = workbookIds.Distinct()
                .Select(id => (id, change(id) is int result ? new Result<int>(result) : new Result<int>(string.Format("Workbook {0} was not found.", id))))
                .ToList();
            Load();
            Fill();
            return results;
        }

        /// <summary>
        /// Shows the search's workbooks in the search grid and the folder's in the folder grid.
        /// </summary>
        private void Fill()
        {
            IEnumerable<EstimationSheetItem> items = allSheets;
            if (!string.IsNullOrEmpty(SearchTabData.WorkbookName))
                items = items.Where(s => (s.WorkbookName ?? string.Empty).IndexOf(SearchTabData.WorkbookName, StringComparison.OrdinalIgnoreCase) >= 0);

            Fill(Sheets, items);
            Fill(FolderTabData.SheetList, folderSheets);
            FolderTabData.OnPropertyChanged(nameof(FolderTabData.SheetList));
        }

        private void Fill(ObservableCollection<EstimationSheetItem> rows, IEnumerable<EstimationSheetItem> items)
        {
            if (OrderField == EstimationOrderField.WorkbookName)
                items = OrderDirection == OrderDirection.Ascending ? items.OrderBy(s => s.WorkbookName) : items.OrderByDescending(s => s.WorkbookName);
            else if (OrderField == EstimationOrderField.SheetName)
                items = OrderDirection == OrderDirection.Ascending ? items.OrderBy(s => s.SheetName) : items.OrderByDescending(s => s.SheetName);

            rows.Clear();
            foreach (var item in items.Skip((pageNumber - 1) * fetchCount).Take(fetchCount))
                rows.Add(item);
        }

        public int? SearchFolderId { get => searchFolderId; set => SetCondition(ref searchFolderId, value, nameof(SearchFolderId)); }
        private int? searchFolderId;

        public SheetType? SearchSheetType { get => searchSheetType; set => SetCondition(ref searchSheetType, value, nameof(SearchSheetType)); }
        private SheetType? searchSheetType;

        public string SearchWorkbook { get => searchWorkbook; set => SetCondition(ref searchWorkbook, value, nameof(SearchWorkbook)); }
        private string searchWorkbook;

        public string SearchVoyage { get => searchVoyage; set => SetCondition(ref searchVoyage, value, nameof(SearchVoyage)); }
        private string searchVoyage;

        public string SearchVessel { get => searchVessel; set => SetCondition(ref searchVessel, value, nameof(SearchVessel)); }
        private string searchVessel;

        public string SearchAccount { get => searchAccount; set => SetCondition(ref searchAccount, value, nameof(SearchAccount)); }
        private string searchAccount;

        public string SearchCargo { get => searchCargo; set => SetCondition(ref searchCargo, value, nameof(SearchCargo)); }
        private string searchCargo;

        public Jaldevo.Types.Port SearchLoadingPort { get => searchLoadingPort; set => SetCondition(ref searchLoadingPort, value, nameof(SearchLoadingPort)); }
        private Jaldevo.Types.Port searchLoadingPort;

        public Jaldevo.Types.Port SearchDeliveryPort { get => searchDeliveryPort; set => SetCondition(ref searchDeliveryPort, value, nameof(SearchDeliveryPort)); }
        private Jaldevo.Types.Port searchDeliveryPort;

        /// <summary>
        /// Clears the search conditions of the list: the search tab's and those its editors set.
        /// </summary>
        public override void ClearSearchOption()
        {
            searchFolderId = null;
            searchSheetType = null;
            searchWorkbook = searchVoyage = searchVessel = searchAccount = searchCargo = null;
            searchLoadingPort = searchDeliveryPort = null;
            SearchTabData = SearchTabData.CreateDefault();
            pageNumber = 1;
            base.ClearSearchOption();
        }

        public void RenameWorkbook(int workbookId, string name)
        {
            var store = ServerStore.Records<Workbook>(Kind);
            var workbook = store.Get(workbookId);
            if (workbook != null)
            {
                workbook.Title = name;
                store.Save(workbook, workbookId);
            }
            foreach (var sheet in allSheets.Concat(folderSheets).Where(s => s.GetEstimationId() == workbookId))
                sheet.WorkbookName = name;
            Fill();
        }

        private void SetCondition<T>(ref T field, T value, string propertyName)
        {
            field = value;
            OnPropertyChanged(propertyName);
            if (propertyName == nameof(SearchWorkbook))
                SearchTabData.WorkbookName = searchWorkbook;
            pageNumber = 1;
            Load();
            Fill();
        }
    

        public EstimationSearchOption SearchOption { get; private set; }

        /// <summary>
        /// Keeps the option and lists the related workbooks again.
        /// </summary>
        public void SaveSearchOption(EstimationSearchOption option, int? folderId)
        {
            SearchOption = option;
            RefreshRelatedWorkbook();
        }

        public void Search(EstimationSearchOption option, int? folderId) => SaveSearchOption(option, folderId);
    

        /// <summary>
        /// Whether the list shows the items related to one contract.
        /// </summary>
        public bool IsRelatedMode { get; set; }
    

        /// <summary>
        /// Whether items may be added to the list from its window.
        /// </summary>
        public bool IsEnableToAdd { get; set; }

        /// <summary>
        /// Sets the search the list shows: the kind of sheet it is limited to.
        /// </summary>
        public void SetData(EstimationSearchOption searchOption = null)
        {
            SearchOption = searchOption;
            SearchSheetType = searchOption?.SheetType;
        }
    }
}
