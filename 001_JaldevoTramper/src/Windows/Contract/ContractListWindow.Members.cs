using System;
using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Balancing.Soa;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Tramper.ViewModel.Contract;

namespace Jaldevo.Tramper.Windows.Contract
{
    public partial class ContractListWindow
    {
        /// <summary>
        /// The list searched for contracts of <paramref name="contractType" /> and
        /// <paramref name="charterType" />, as Load makes it.
        /// </summary>
        public ContractListWindow(WindowPosition windowPosition, ContractType contractType, ContractCharterType charterType, bool isSelectMode, bool allowFolderTab)
            : this(new ContractListVM { SearchCondition = new ContractSearchOption { ContractType = contractType, CharterType = charterType } }, windowPosition, isSelectMode, allowFolderTab)
        {
            clcContractList.Refresh();
        }

        /// <summary>
        /// The name the window is known by to its opener.
        /// </summary>
        public string ViewName { get; set; }

        /// <summary>
        /// The contract chosen; null while none is.
        /// </summary>
        public ContractInfo SelectedContractInfo => SelectedContractId == 0 ? null
            : ContractRecords.Store.Get(SelectedContractId) is IContract stored ? new ContractInfo(stored) : new ContractInfo { ContractId = SelectedContractId };

        public ContractInfo SelectedItem => SelectedContractInfo;

        public ContractType ContractType => SelectedContractType;

        /// <summary>
        /// Shows the window as a dialog; <paramref name="onSelected" /> runs when a contract was
        /// chosen.
        /// </summary>
        public bool? ShowDialogIfReady(Action onSelected) => ShowDialog(onSelected);

        /// <summary>
        /// Runs <paramref name="apply" /> when the list closes with a contract chosen; an exception
        /// from it keeps the list open. The caller shows the list.
        /// </summary>
        public void SetAction(Action apply)
        {
            Closing += (sender, e) =>
            {
                if (DialogResult != true)
                    return;

                try
                {
                    apply();
                }
                catch (Exception)
                {
                    e.Cancel = true;
                }
            };
        }
    

        /// <summary>
        /// The list searched for contracts of the type and charter type, as Load makes it.
        /// </summary>
        public static ContractListWindow Create(WindowPosition windowPosition, ContractType? contractType, ContractCharterType? charterType, bool allowFolderTab, bool isSelectMode) =>
            Load(windowPosition, contractType, charterType, allowFolderTab, isSelectMode);

        public int ContractId => SelectedContractId;

        /// <summary>
        /// Names the window after the action that opened it.
        /// </summary>
        public void SetEditActionLog(string actionName) => ViewName = actionName;
        private void LoadControlsForm(WindowPosition windowPosition) => Windows_InitPosition(windowPosition);

        /// <summary>
        /// Closes the dialog with the result given.
        /// </summary>
        public void Close(bool dialogResult) => CloseWindowForResult(dialogResult);

        private void XtraMsg(string message) => MessageBox.Show(this, message, Title, MessageBoxButton.OK, MessageBoxImage.Information);

        private readonly Controls.Contract.ContractListEdit listEdit;

        /// <summary>
        /// The list searched for contracts of <paramref name="charterType" />; the contract chosen
        /// takes the focused row of <paramref name="listEdit" />.
        /// </summary>
        public ContractListWindow(Controls.Contract.ContractListEdit listEdit, ContractCharterType charterType)
            : this(new ContractListVM { SearchCondition = new ContractSearchOption { CharterType = charterType } }, null, true, true)
        {
            this.listEdit = listEdit;
            Closed += (sender, e) => this.listEdit?.Take(SelectedContractInfo);
        }

        /// <summary>
        /// The charter type the list is searched for.
        /// </summary>
        public ContractCharterType? ContractCharterType
        {
            get => (clcContractList.DataContext as ContractListVM)?.SearchCondition?.CharterType;
            set
            {
                if (clcContractList.DataContext is ContractListVM vm)
                {
                    vm.SearchCondition = new ContractSearchOption { ContractType = vm.SearchCondition?.ContractType, CharterType = value };
                    vm.Refresh();
                }
            }
        }

        /// <summary>
        /// The workbook of the contract chosen; null while none is.
        /// </summary>
        public int? WorkbookId => SelectedContractId == 0 ? (int?)null : SelectedContractId;

        /// <summary>
        /// The list, with the contracts loaded at once when <paramref name="isLoadingContractList" />,
        /// and with its search conditions cleared unless <paramref name="isAppliedContractCondition" />.
        /// </summary>
        public ContractListWindow(WindowPosition windowPosition, bool isLoadingContractList, bool isAppliedContractCondition, bool isSelectMode, bool allowFolderTab)
            : this(CreateViewModel(isLoadingContractList, isAppliedContractCondition), windowPosition, isSelectMode, allowFolderTab)
        {
        }

        private static ContractListVM CreateViewModel(bool isLoadingContractList, bool isAppliedContractCondition)
        {
            var viewModel = new ContractListVM();
            if (!isAppliedContractCondition)
                viewModel.ClearSearchOption();
            if (isLoadingContractList)
                viewModel.Refresh();
            return viewModel;
        }

        /// <summary>
        /// The contract chosen, as the store keeps it (a contract of its type holding only the id
        /// when the store has none); null while none is.
        /// </summary>
        public IContract SelectedContract
        {
            get
            {
                if (SelectedContractId == 0)
                    return null;
                if (ContractRecords.Store.Get(SelectedContractId) is IContract stored)
                    return stored;
                switch (SelectedContractType)
                {
                    case ContractType.TimeCharter:
                        return new TimeCharterContract { ContractId = SelectedContractId };
                    case ContractType.VoyageCharter:
                        return new VoyageCharterContract { ContractId = SelectedContractId };
                    default:
                        return new VoyageContract { ContractId = SelectedContractId };
                }
            }
        }

        /// <summary>
        /// Raised when the list closes with a contract chosen.
        /// </summary>
        public event Action Applied;

        /// <summary>
        /// The contract chosen; null while none is.
        /// </summary>
        public IContract Contract => SelectedContract;

        /// <summary>
        /// The window the list was opened from, when the portal keeps it among its favourites.
        /// </summary>
        public Jaldevo.Tramper.Windows.IPortalFavoriteWindow FavoriteWindow { get; private set; }

        /// <summary>
        /// The list searched for the contracts a sheet of <paramref name="sheetType" /> can load:
        /// voyage charters for a cargo relet sheet, time charters for a time charter sheet, any for
        /// a voyage sheet. <see cref="Applied" /> is raised when it closes with a contract chosen.
        /// </summary>
        public static ContractListWindow Create(SheetType sheetType, string companyCode, VesselData vessel, bool isSelectMode, WindowPosition windowPosition, Jaldevo.Tramper.Windows.IPortalFavoriteWindow favoriteWindow)
        {
            ContractType? contractType = sheetType == SheetType.CargoRelet ? ContractType.VoyageCharter
                : sheetType == SheetType.TimeCharter ? ContractType.TimeCharter
                : (ContractType?)null;
            var window = Load(windowPosition, contractType, null, true, isSelectMode);
            window.FavoriteWindow = favoriteWindow;
            window.Closed += (sender, e) =>
            {
                if (window.SelectedContractId != 0)
                    window.Applied?.Invoke();
            };
            return window;
        }

        /// <summary>
        /// The id of the contract chosen, or null when none is.
        /// </summary>
        public int? SelectedId => SelectedContractId == 0 ? (int?)null : SelectedContractId;
    }
}
