using System;
using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Balancing.Soa;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class OperationListWindow
    {
        /// <summary>
        /// The workbooks whose statistics are to be updated, listed over <paramref name="owner" /> to browse only, as
        /// LoadInvalidStatisticsDataList makes the list.
        /// </summary>
        public OperationListWindow(Window owner)
            : this(new OperationListVM(true) { OnlyInvalidStatisticsDataWorkbook = true }, new WindowPosition(owner, WindowStartupLocation.CenterOwner), false, false)
        {
            olcOperationList.OnlyInvalidStatisticsData = true;
        }

        private void LoadWindowPosition(WindowPosition windowPosition) => SetWindowPosition(windowPosition);

        private void SetCaptionField(string caption) => Title = caption;

        private void ShowWarningMessage(string message) => ShowWarning(message);

        /// <summary>
        /// The list of all workbooks at <paramref name="windowPosition" />, searched before the
        /// window is built, as Load(windowPosition, isSelectMode) makes it.
        /// </summary>
        public OperationListWindow(WindowPosition windowPosition, bool isSelectMode)
            : this(CreateSearchedVM(), windowPosition, isSelectMode, true)
        {
        }

        private static OperationListVM CreateSearchedVM()
        {
            var vm = new OperationListVM();
            vm.SearchID();
            return vm;
        }

        /// <summary>
        /// The name the window is known by to its opener.
        /// </summary>
        public string WindowName { get; set; }

        public string ViewName { get => WindowName; set => WindowName = value; }

        /// <summary>
        /// The list's view model; its selected item is the workbook chosen in this window.
        /// </summary>
        public OperationListVM ViewModel
        {
            get
            {
                var vm = olcOperationList.DataContext as OperationListVM;
                if (vm != null)
                    vm.SelectedItem = SelectedWorkbookInfo;
                return vm;
            }
        }

        public OperationWorkbookInfo TheSelectedInfo => SelectedWorkbookInfo;

        /// <summary>
        /// The workbook chosen, under the names the invoice controls read.
        /// </summary>
        public OperationWorkbookInfo Workbook => SelectedWorkbookInfo;

        public OperationListWindow GetForm() => this;

        public OperationWorkbookInfo GetOperationInfo() => SelectedWorkbookInfo;

        public OperationWorkbookInfo GetRowData() => SelectedWorkbookInfo;

        /// <summary>
        /// Shows the window as a dialog; <paramref name="onSelected" /> runs when a workbook was
        /// chosen.
        /// </summary>
        public bool? ShowDialogIfReady(Action onSelected) => ShowDialog(onSelected);

        public void DisplayWaitIndicator(Action onSelected) => ShowDialog(onSelected);

        /// <summary>
        /// Shows the window as a dialog and runs <paramref name="onClosed" /> once it is closed.
        /// </summary>
        public void WhenClosed(Action onClosed)
        {
            ShowDialog();
            onClosed?.Invoke();
        }

        /// <summary>
        /// Raised when the window closes with a workbook chosen.
        /// </summary>
        public event EventHandler WorkbookSelected;

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            if (SelectedWorkbookInfo != null)
                WorkbookSelected?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The list of all workbooks, placed later by its opener.
        /// </summary>
        public OperationListWindow()
            : this(CreateSearchedVM(), null, true, true)
        {
        }

        public OperationWorkbookInfo selectWorkbookInfo => SelectedWorkbookInfo;
    

        /// <summary>
        /// The operation list, loaded, for browsing or picking an operation.
        /// </summary>
        public static OperationListWindow CreateForSelectBrows(WindowPosition windowPosition, bool isSelectMode) => Load(windowPosition, isSelectMode);

        public int SelectedDataId => SelectedWorkbookId;

        /// <summary>
        /// The list searched for the sheet type, vessel, account and contract, as Load makes it.
        /// </summary>
        public OperationListWindow(WindowPosition windowPosition, SheetType? sheetType, string vesselName, string accountName, Types.Contract.ContractInfo relatedContract, bool allowFolderTab, bool isSelectMode)
            : this(CreateSearchVM(sheetType, vesselName, accountName, relatedContract), windowPosition, isSelectMode, allowFolderTab)
        {
        }

        private static OperationListVM CreateSearchVM(SheetType? sheetType, string vesselName, string accountName, Types.Contract.ContractInfo relatedContract) =>
            new OperationListVM
            {
                SearchOption = new Types.Search.OperationSearchOption
                {
                    SheetType = sheetType,
                    VesselName = vesselName,
                    AccountName = accountName,
                    RelatedContract = relatedContract ?? new Types.Contract.ContractInfo(),
                },
            };

        /// <summary>
        /// Names the window after the action that opened it.
        /// </summary>
        public void SetEditActionLog(string actionName) => WindowName = actionName;

        /// <summary>
        /// Whether a workbook was chosen, and the chosen workbook.
        /// </summary>
        public (bool IsSelected, object Value) Result => (SelectedWorkbookInfo != null, SelectedWorkbookInfo);

        private SheetType? searchSheetType;

        private Types.Contract.ContractInfo searchContractInfo;

        private Controls.Operation.WorkbookListEdit listEdit;

        /// <summary>
        /// The sheet type the list is searched for; once a workbook is chosen, the chosen workbook's sheet type.
        /// </summary>
        public SheetType? SheetType
        {
            get => SelectedWorkbookSheetType ?? searchSheetType;
            set
            {
                searchSheetType = value;
                RefreshSearch();
            }
        }

        /// <summary>
        /// The contract whose workbooks the list is searched for.
        /// </summary>
        public Types.Contract.ContractInfo ContractInfo
        {
            get => searchContractInfo;
            set
            {
                searchContractInfo = value;
                RefreshSearch();
            }
        }

        /// <summary>
        /// The list edit whose focused row the chosen workbook takes.
        /// </summary>
        public Controls.Operation.WorkbookListEdit ListEdit
        {
            get => listEdit;
            set
            {
                if (listEdit == null && value != null)
                    WorkbookSelected += (sender, e) => listEdit?.Take(SelectedWorkbookInfo);
                listEdit = value;
            }
        }

        private void RefreshSearch() =>
            (olcOperationList.DataContext as OperationListVM)?.RefreshWithSearchOption(new Types.Search.OperationSearchOption
            {
                SheetType = searchSheetType,
                RelatedContract = searchContractInfo ?? new Types.Contract.ContractInfo(),
            });
        public int OperationId => SelectedWorkbookId;
    }
}
