using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Stubs.TramperServer;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Types;
using Jaldevo.Tramper.ViewModel.Statistics;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// The portal's list of operation workbooks (the store's "OperationWorkbook" records) and
    /// their folders.
    /// </summary>
    public class OperationListVM : PortalListVM, IDisposable
    {
        private const int PageSize = 100;

        /// <summary>
        /// The kind under which the store keeps the operation workbooks and their folders.
        /// </summary>
        public const string Kind = nameof(OperationWorkbook);

        private readonly List<OperationWorkbookItem> allWorkbooks = new List<OperationWorkbookItem>();
        private int shownCount = PageSize;

        public OperationListVM()
        {
        }

        public OperationListVM(bool isSelectMode)
        {
            IsSelectMode = isSelectMode;
        }

        /// <summary>
        /// A list that searches with <paramref name="searchOption" />.
        /// </summary>
        public OperationListVM(OperationSearchOption searchOption)
        {
            SearchOption = searchOption;
        }

        public bool IsSelectMode { get; }

        public ObservableCollection<OperationWorkbookItem> Workbooks { get; } = new ObservableCollection<OperationWorkbookItem>();

        /// <summary>
        /// The folders under the list's root, at every level (a folder may be made inside the one
        /// selected, and workbooks are imported into the one selected); null until the list is
        /// first refreshed.
        /// </summary>
        public List<OperationFolderValues> RootFolderList { get; private set; }

        public OperationFolderValues SelectedFolder { get; private set; } = new OperationFolderValues();

        /// <summary>
        /// The folders the folder tree shows.
        /// </summary>
        public ObservableCollection<Folder> Folders { get; } = new ObservableCollection<Folder>();

        public OperationSearchOption SearchOption { get; set; }

        public OperationOrderField OrderField { get; private set; }

        public OrderDirection OrderDirection { get; private set; } = OrderDirection.Descending;

        public StepType? StepType { get; private set; }

        public SheetType? SheetType { get; private set; }

        public string VoyageNo { get => voyageNo; set => SetCondition(ref voyageNo, value, nameof(VoyageNo)); }
        private string voyageNo;

        public string VesselName { get => vesselName; set => SetCondition(ref vesselName, value, nameof(VesselName)); }
        private string vesselName;

        public string AccountName { get => accountName; set => SetCondition(ref accountName, value, nameof(AccountName)); }
        private string accountName;

        public string CargoName { get => cargoName; set => SetCondition(ref cargoName, value, nameof(CargoName)); }
        private string cargoName;

        public Port LoadingOrDeliveryPortName { get => loadingOrDeliveryPortName; set => SetCondition(ref loadingOrDeliveryPortName, value, nameof(LoadingOrDeliveryPortName)); }
        private Port loadingOrDeliveryPortName;

        public Port DischargingOrRedeliveryPortName { get => dischargingOrRedeliveryPortName; set => SetCondition(ref dischargingOrRedeliveryPortName, value, nameof(DischargingOrRedeliveryPortName)); }
        private Port dischargingOrRedeliveryPortName;

        public DateTime? CommencedDateRangeFilter1 { get => commencedDateRangeFilter1; set => SetCondition(ref commencedDateRangeFilter1, value, nameof(CommencedDateRangeFilter1)); }
        private DateTime? commencedDateRangeFilter1;

        public DateTime? CommencedDateRangeFilter2 { get => commencedDateRangeFilter2; set => SetCondition(ref commencedDateRangeFilter2, value, nameof(CommencedDateRangeFilter2)); }
        private DateTime? commencedDateRangeFilter2;

        public DateTime? CompletedDateRangeFilter1 { get => completedDateRangeFilter1; set => SetCondition(ref completedDateRangeFilter1, value, nameof(CompletedDateRangeFilter1)); }
        private DateTime? completedDateRangeFilter1;

        public DateTime? CompletedDateRangeFilter2 { get => completedDateRangeFilter2; set => SetCondition(ref completedDateRangeFilter2, value, nameof(CompletedDateRangeFilter2)); }
        private DateTime? completedDateRangeFilter2;

        /// <summary>
        /// Builds the index of the operation workbooks again from the store.
        /// </summary>
        public void CreateWorkbookIndex()
        {
            Load();
            Fill();
        }

        public void UpdateWorkbookIndex() => CreateWorkbookIndex();

        /// <summary>
        /// The row of a stored operation workbook.
        /// </summary>
        public static OperationWorkbookItem ToItem(StoredRecord<OperationWorkbook> record)
        {
            var item = new OperationWorkbookItem
            {
                WorkbookName = record.Value.WorkbookName ?? record.Value.Title ?? record.Value.GetDisplayName(),
                Task = record.Value.Status
            };
            item.Workbook.ID = record.Id;
            return item;
        }

        /// <summary>
        /// Reads the folders and the workbooks of the selected folder (all, where none is
        /// selected) that meet the search conditions.
        /// </summary>
        private void Load()
        {
            var folders = ServerStore.Folders(Kind).List();
            RootFolderList = folders.Select(f => new OperationFolderValues { FolderId = f.Id, Name = f.Name }).ToList();
            Folders.Clear();
            foreach (var folder in folders)
                Folders.Add(ToFolder(folder));

            var records = ServerStore.Records<OperationWorkbook>(Kind).List(SelectedFolder.FolderId, where: Matches);
            allWorkbooks.Clear();
            allWorkbooks.AddRange(records.Select(r => ToItem(r).Describe(r)).Where(InDateRanges));
        }

        /// <summary>
        /// Whether the row's commenced and completed dates lie in the ranges set; a range with
        /// an end set takes only the rows that have the date.
        /// </summary>
        private bool InDateRanges(OperationWorkbookItem item) =>
            InRange(item.CommencedDate, commencedDateRangeFilter1, commencedDateRangeFilter2) && InRange(item.CompletedDate, completedDateRangeFilter1, completedDateRangeFilter2);

        private static bool InRange(DateTime? date, DateTime? start, DateTime? end) =>
            (start == null && end == null) || (date.HasValue && (start == null || date >= start) && (end == null || date <= end));

        /// <summary>
        /// The step the workbook is at: its status read as a step. One that no step was written for
        /// is at the first, Searched, the step the home page's operation link lists.
        /// </summary>
        private static Types.StepType? GetStep(OperationWorkbook workbook) =>
            string.IsNullOrEmpty(workbook.Status) ? default(Types.StepType) : Enum.TryParse(workbook.Status, true, out Types.StepType step) ? step : (Types.StepType?)null;

        /// <summary>
        /// Whether the workbook meets every search condition: voyage, vessel, step, and the
        /// account, cargo, ports and related contract among its values.
        /// </summary>
        private bool Matches(OperationWorkbook workbook)
        {
            if (!string.IsNullOrEmpty(voyageNo) && (workbook.VoyageNo ?? string.Empty).IndexOf(voyageNo, StringComparison.OrdinalIgnoreCase) < 0)
                return false;

            var vessel = vesselName ?? SearchOption?.VesselName;
            if (!string.IsNullOrEmpty(vessel) && workbook.GetDisplayName().IndexOf(vessel, StringComparison.OrdinalIgnoreCase) < 0)
                return false;

            if (StepType.HasValue && GetStep(workbook) != StepType)
                return false;

            return Holds(workbook, accountName ?? SearchOption?.AccountName) && Holds(workbook, cargoName)
                && Holds(workbook, loadingOrDeliveryPortName?.Name) && Holds(workbook, dischargingOrRedeliveryPortName?.Name)
                && Holds(workbook, SearchOption?.RelatedContract?.ContractNo);
        }

        /// <summary>
        /// Shows the folder's workbooks with the search option; no option keeps the one set.
        /// </summary>
        public void RefreshWithSearchOption(OperationSearchOption option)
        {
            if (option != null)
            {
                SearchOption = option;
                StepType = option.Step;
            }

            Load();
            Fill();
        }

        /// <summary>
        /// Shows the folder's workbooks without the option or the step a search link gave.
        /// </summary>
        public void RefreshWithDefaultOption()
        {
            SearchOption = null;
            StepType = null;
            shownCount = PageSize;
            Load();
            Fill();
        }

        public void RefreshStep()
        {
            Load();
            Fill();
        }

        public void OperationOrder(OperationOrderField orderField, OrderDirection orderDirection)
        {
            OrderField = orderField;
            OrderDirection = orderDirection;
            Fill();
        }

        public void ChangedScheduleStepType(StepType? stepType)
        {
            StepType = stepType;
            Load();
            Fill();
        }

        public void ChangedScheduleType(SheetType? sheetType)
        {
            SheetType = sheetType;
            Fill();
        }

        /// <summary>
        /// Clears the search conditions and shows the folder's workbooks again.
        /// </summary>
        public void Reset()
        {
            voyageNo = vesselName = accountName = cargoName = null;
            loadingOrDeliveryPortName = dischargingOrRedeliveryPortName = null;
            commencedDateRangeFilter1 = commencedDateRangeFilter2 = completedDateRangeFilter1 = completedDateRangeFilter2 = null;
            StepType = null;
            SheetType = null;
            OnPropertyChanged(string.Empty);
            RefreshWithDefaultOption();
        }

        public override void ClearSearchOption() => Reset();

        /// <summary>
        /// Shows one more page of workbooks.
        /// </summary>
        public void MoreWorkbookCommand()
        {
            shownCount += PageSize;
            Fill();
        }

        /// <summary>
        /// Makes a folder in the store, inside the selected one.
        /// </summary>
        public void AddFolder()
        {
            ServerStore.Folders(Kind).Create(nameof(Folder), SelectedFolder.FolderId);
            RefreshFolders();
        }

        /// <summary>
        /// Deletes the selected folder, with the folders under it, from the store.
        /// </summary>
        public void RemoveFolder()
        {
            if (SelectedFolder.FolderId is int folderId)
                ServerStore.Folders(Kind).Delete(folderId);
            SelectedFolder.FolderId = null;
            RefreshFolders();
        }

        /// <summary>
        /// Keeps the name the selected folder was given in the tree.
        /// </summary>
        public void RenameFolder()
        {
            if (SelectedFolder.FolderId is int folderId && Folders.FirstOrDefault(f => f.Id == folderId) is Folder folder)
                ServerStore.Folders(Kind).Rename(folderId, folder.Name);
            RefreshFolders();
        }

        /// <summary>
        /// Moves the selected folder into the folder it was dropped on (to the top for none).
        /// </summary>
        public void MoveFolder()
        {
            if (SelectedFolder.FolderId is int folderId)
                ServerStore.Folders(Kind).Move(folderId, DropFolderId);
            RefreshFolders();
        }

        private void RefreshFolders()
        {
            Load();
            Fill();
            OnPropertyChanged(nameof(RootFolderList));
        }

        /// <summary>
        /// The path of the workbook's file, with the stored workbook written there in the form that
        /// Load and Import read (<see cref="OperationWorkbookFile" />): the file it was read from, else
        /// one in the temporary folder under the workbook's name.
        /// </summary>
        public string GetWorkbookPath(int workbookId)
        {
            var stored = ServerStore.Records<OperationWorkbook>(Kind).Get(workbookId);
            var workbook = allWorkbooks.FirstOrDefault(w => w.Id() == workbookId);
            var path = !string.IsNullOrEmpty(stored?.FileName) ? stored.FileName
                : Path.Combine(Path.GetTempPath(), string.Join("_", (workbook?.WorkbookName ?? workbookId.ToString()).Split(Path.GetInvalidFileNameChars())));
            if (stored != null)
                OperationWorkbookFile.Write(stored, path);
            return path;
        }

        public void ReNameWorkbook(int workbookId, string name)
        {
            var store = ServerStore.Records<OperationWorkbook>(Kind);
            var stored = store.Get(workbookId);
            if (stored != null)
            {
                stored.WorkbookName = name;
                store.Save(stored, workbookId);
            }
            Load();
            Fill();
        }

        /// <summary>
        /// The path of the file to send for the workbook.
        /// </summary>
        public string SendWorkbook(int? workbookId) => GetWorkbookPath(workbookId.GetValueOrDefault());

        /// <summary>
        /// Deletes the workbooks; one result per id.
        /// </summary>
        public IEnumerable<(int, Result<int>)> DeleteWorkbooks(List<int> workbookIds) =>
            Results(workbookIds, id => ServerStore.Records<OperationWorkbook>(Kind).Delete(id));

        /// <summary>
        /// Moves the workbooks into the folder they were dropped on (the selected one where none
        /// was); one result per id.
        /// </summary>
        public IEnumerable<(int, Result<int>)> MoveWorkbooks(List<int> workbookIds) =>
            Results(workbookIds, id => ServerStore.Records<OperationWorkbook>(Kind).Move(id, DropFolderId ?? SelectedFolder.FolderId));

        /// <summary>
        /// Runs the change on each workbook and lists the workbooks again; a workbook the store
        /// does not hold gets an error.
        /// </summary>
        private IEnumerable<(int, Result<int>)> Results(List<int> workbookIds, Func<int, bool> change)
        {
            var results = workbookIds.Distinct()
                .Select(id => (id, change(id) ? new Result<int>(id) : new Result<int>(string.Format("Operation {0} was not found.", id))))
                .ToList();
            Load();
            Fill();
            return results;
        }

        /// <summary>
        /// The users the folder is shared with.
        /// </summary>
        public List<UserInfo> GetUsersInSameDepartment(int folderId) =>
            (ServerStore.Folders(Kind).Get(folderId)?.SharedWith ?? new List<string>()).Select(user => new UserInfo { Id = user, Name = user }).ToList();

        public void Dispose()
        {
            allWorkbooks.Clear();
            Workbooks.Clear();
        }

        private void SetCondition<T>(ref T field, T value, string propertyName)
        {
            field = value;
            OnPropertyChanged(propertyName);
            Load();
            Fill();
        }

        private void Fill()
        {
            IEnumerable<OperationWorkbookItem> items = allWorkbooks.Where(w => !SheetType.HasValue || w.SheetType == SheetType);

            if (OrderField == OperationOrderField.WorkbookName)
                items = OrderDirection == OrderDirection.Ascending ? items.OrderBy(w => w.WorkbookName) : items.OrderByDescending(w => w.WorkbookName);

            Workbooks.Clear();
            foreach (var item in items.Take(shownCount))
                Workbooks.Add(item);
        }

        /// <summary>
        /// Set when the list holds only the workbooks whose statistics are to be updated.
        /// </summary>
        public bool OnlyInvalidStatisticsDataWorkbook { get; set; }

        /// <summary>
        /// Searches with the search option set.
        /// </summary>
        public void SearchID() => RefreshWithSearchOption(SearchOption);

        /// <summary>
        /// The workbook chosen in the list window.
        /// </summary>
        public OperationWorkbookInfo SelectedItem { get; set; }

        public OperationWorkbookInfo GetSelectedWorkbook() => SelectedItem;
    

        /// <summary>
        /// Keeps the option and lists the operations again with it.
        /// </summary>
        public void SaveSearchOption(OperationSearchOption option) => RefreshWithSearchOption(option);

        public void Search(OperationSearchOption option) => RefreshWithSearchOption(option);
    

        /// <summary>
        /// Whether the list shows the items related to one contract.
        /// </summary>
        public bool IsRelatedMode { get; set; }
    

        /// <summary>
        /// Whether items may be added to the list from its window.
        /// </summary>
        public bool IsEnableToAdd { get; set; }
    }
}
