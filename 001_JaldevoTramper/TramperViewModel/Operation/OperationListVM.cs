using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// The portal's list of operation workbooks and the index of their files. The workbook store
    /// is not rebuilt: the list starts empty and nothing is read or saved on a server.
    /// </summary>
    public class OperationListVM : PortalListVM, IDisposable
    {
        private const int PageSize = 100;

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
        /// The root folders; null until the list is first refreshed.
        /// </summary>
        public List<OperationFolderValues> RootFolderList { get; private set; }

        public OperationFolderValues SelectedFolder { get; private set; } = new OperationFolderValues();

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
        /// Builds the index of the operation workbook files. The file store is not rebuilt, so the
        /// index stays empty.
        /// </summary>
        public void CreateWorkbookIndex()
        {
            OnPropertyChanged(string.Empty);
        }

        public void UpdateWorkbookIndex()
        {
            OnPropertyChanged(string.Empty);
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

            RootFolderList = RootFolderList ?? new List<OperationFolderValues>();
            Fill();
        }

        public void RefreshWithDefaultOption()
        {
            SearchOption = null;
            RootFolderList = RootFolderList ?? new List<OperationFolderValues>();
            shownCount = PageSize;
            Fill();
        }

        public void RefreshStep() => Fill();

        public void OperationOrder(OperationOrderField orderField, OrderDirection orderDirection)
        {
            OrderField = orderField;
            OrderDirection = orderDirection;
            Fill();
        }

        public void ChangedScheduleStepType(StepType? stepType)
        {
            StepType = stepType;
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

        public void AddFolder() => OnPropertyChanged(nameof(RootFolderList));

        public void RemoveFolder() => OnPropertyChanged(nameof(RootFolderList));

        public void RenameFolder() => OnPropertyChanged(nameof(RootFolderList));

        public void MoveFolder() => OnPropertyChanged(nameof(RootFolderList));

        /// <summary>
        /// The path of the workbook's file; the file store is not rebuilt, so it lies in the
        /// temporary folder under the workbook's name.
        /// </summary>
        public string GetWorkbookPath(int workbookId)
        {
            var workbook = allWorkbooks.FirstOrDefault(w => w.Id() == workbookId);
            return Path.Combine(Path.GetTempPath(), workbook?.WorkbookName ?? workbookId.ToString());
        }

        public void ReNameWorkbook(int workbookId, string name)
        {
            var workbook = allWorkbooks.FirstOrDefault(w => w.Id() == workbookId);
            if (workbook != null)
                workbook.WorkbookName = name;
            Fill();
        }

        /// <summary>
        /// The path of the file to send for the workbook.
        /// </summary>
        public string SendWorkbook(int? workbookId) => GetWorkbookPath(workbookId.GetValueOrDefault());

        /// <summary>
        /// Deletes the workbooks; one result per id.
        /// </summary>
        public IEnumerable<(int, Result<int>)> DeleteWorkbooks(List<int> workbookIds)
        {
            allWorkbooks.RemoveAll(w => w.Id().HasValue && workbookIds.Contains(w.Id().Value));
            Fill();
            return workbookIds.Select(id => (id, new Result<int>(id))).ToList();
        }

        /// <summary>
        /// Moves the workbooks into the selected folder; one result per id.
        /// </summary>
        public IEnumerable<(int, Result<int>)> MoveWorkbooks(List<int> workbookIds)
        {
            Fill();
            return workbookIds.Select(id => (id, new Result<int>(id))).ToList();
        }

        /// <summary>
        /// The users of the signed-in user's department who use the folder; the user directory is
        /// not rebuilt, so there are none.
        /// </summary>
        public List<UserInfo> GetUsersInSameDepartment(int folderId) => new List<UserInfo>();

        public void Dispose()
        {
            allWorkbooks.Clear();
            Workbooks.Clear();
        }

        private void SetCondition<T>(ref T field, T value, string propertyName)
        {
            field = value;
            OnPropertyChanged(propertyName);
            Fill();
        }

        private void Fill()
        {
            IEnumerable<OperationWorkbookItem> items = allWorkbooks.Where(w => !SheetType.HasValue || w.SheetType == SheetType);
            if (!string.IsNullOrEmpty(voyageNo))
                items = items.Where(w => (w.WorkbookName ?? string.Empty).IndexOf(voyageNo, StringComparison.OrdinalIgnoreCase) >= 0);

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
