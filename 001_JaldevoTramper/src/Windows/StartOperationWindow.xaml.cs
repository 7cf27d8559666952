/*
 * Code-behind for a dialog bound to a ToOperationVM. The user reviews the linked contracts, the
 * vessel details and the invalid statistics rows here before an operation starts. Grid editor
 * events pass their changes to the view model, and the grid is then posted or refreshed so it
 * shows the view model's current state. Contract buttons open contract windows as modal dialogs,
 * and a confirmed result is imported into the view model under the clicked contract type.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Contract;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.Windows.Contract;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// StartOperationWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class StartOperationWindow : BaseWindow
    {
        /// <summary>
        /// Shared by every Enter press. Wrapped lets focus jump from the last control back to the
        /// first.
        /// </summary>
        private static readonly TraversalRequest nextDirection = new TraversalRequest(FocusNavigationDirection.Next) { Wrapped = true };

        /// <summary>
        /// Throws if DataContext is not a ToOperationVM, so nothing may read it before the
        /// constructor assigns the view model.
        /// </summary>
        private ToOperationVM ViewModel => (ToOperationVM)DataContext;
        public int WorkbookId => ViewModel.WorkbookId;

        public StartOperationWindow(ToOperationVM vm, WindowPosition windowPosition)
        {
            InitializeComponent();
            LoadFolders();

            // Set after InitializeComponent and LoadFolders, and before ShowContracts and
            // positioning; every handler below reads the view model from here.
            DataContext = vm;
            ShowContracts();
            windowPosition.Apply(this);
        }
        private void WStartOperation_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes without setting DialogResult, unlike the Cancel button.
            if (e.Key == Key.Escape)
            {
                Close();
                return;
            }
            // Enter only moves focus when an editor raised it, so buttons and other controls keep
            // their normal Enter handling.
            if (e.Key == Key.Enter && e.Source is BaseEdit baseEdit)
            {
                baseEdit.MoveFocus(nextDirection);
            }
        }
        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            // In WPF, setting DialogResult on a window shown with ShowDialog also closes it.
            DialogResult = false;
        }

        private void BtnVesselDetail_Click(object sender, EventArgs e)
        {
            CreateVesselDialog(ViewModel.Vessel).ShowDialog();
        }
        private VesselDialog CreateVesselDialog(Types.VesselData vessel)
        {
            // A null vessel gives a null id, and GetValueOrDefault turns it into 0, so both a
            // missing vessel and an unsaved one open the dialog on the given data without a
            // lookup.
            int? vesselId = vessel == null ? (int?)null : vessel.Id;
            if (vesselId.GetValueOrDefault() == 0)
            {
                return new VesselDialog(WindowPosition, vessel, true);
            }

            // A saved vessel is re-read by IMO number, and its response is combined with the
            // passed vessel through ApplyData before it is shown.
            var response = ViewModel.ReadVessel(vessel.ImoNo);
            response.ApplyData(vessel);

            return new VesselDialog(WindowPosition, response, null, true);
        }

        private bool ConfirmContractIds()
        {
            var missingContractTypes = new List<ContractType>();
            // A charter contract is required unless the workbook is TimeCharter, and a voyage
            // contract unless it is Freight. For example, a Freight workbook with no charter item
            // collects only Charter, so the user is asked to confirm.
            if (ViewModel.MainTabItem.ContractList.Count(item => item.Item?.Type == ContractType.Charter) <= 0 && ViewModel.Workbook.Type != Types.SheetType.TimeCharter) missingContractTypes.Add(ContractType.Charter);
            if (ViewModel.MainTabItem.ContractList.Count(item => item.Item?.Type == ContractType.Voyage) <= 0 && ViewModel.Workbook.Type != Types.SheetType.Freight) missingContractTypes.Add(ContractType.Voyage);

            // The user's answer to the confirmation becomes the result; with nothing missing it
            // returns true without asking.
            return missingContractTypes.Count > 0
                ? this.ConfirmOK("StartOperationWindow.ConfirmContractIds", string.Join(", ", missingContractTypes))
                : true;
        }

        private void ClcContract_ContractListClick(object sender, ContractDetailItemEventArgs e)
        {
            // The list window is built inside the loading indicator, and the view model's two
            // flags set how it starts.
            var window = ldLoading.ShowWaiting(() => new ContractListWindow(this.GetWindowPosition(WindowStartupLocation.CenterOwner),
                ViewModel.MainTabItem.IsLoadingContractList, ViewModel.MainTabItem.IsAppliedContractCondition, true, true));

            if (window.ShowDialog() == true)
            {
                // The workbook picked in the list is imported under the contract type that raised
                // the click.
                ViewModel.ImportContractItem(e.ContractType, window.WorkbookId);
            }
        }

        private void ClcContract_ContractItemClick(object sender, ContractDetailItemEventArgs e)
        {
            var contractType = ViewModel.MainTabItem.ContractList.GetByType(e.ContractType).Item.ContractType;
            // The event's index is used as the contract workbook id; Value throws if it is null.
            int? contractWorkbookId = e.ContractIndex;
            BaseWindow window = PortalWindow.GetContractBaseWindow(contractWorkbookId.Value, false);
            // An already open window for that contract is brought forward instead of opening a
            // second one.
            if (window != null)
            {
                window.ActivateWindow(false);
                return;
            }

            var importWindow = PortalWindow.GetWindow().CreateContractWindow(contractType, contractWorkbookId.Value, this.GetWindowPosition(WindowStartupLocation.CenterOwner));
            var dialogResult = importWindow.ShowDialog();
            // Only contract windows that report a ContractHisId can be imported; other windows are
            // ignored even when confirmed.
            if (dialogResult == true && importWindow is Windows.Contract.IContractWindow contractWindow)
            {
                ViewModel.ImportContractItem(e.ContractType, contractWindow.ContractHisId);
            }
        }

        private void ClcContract_AddContractItemClick(object sender, ContractDetailItemEventArgs e)
        {
            ViewModel.AddContractItem(e.ContractType);
        }

        private void ClcContract_DeleteContractItemClick(object sender, ContractDetailItemEventArgs e)
        {
            ViewModel.DeleteContractItem(e.ContractType);
        }
        private void AccountEdit_AccountChanged(object sender, ItemEventArgs e)
        {
            // The focused grid row is the one being edited; PostEditor then commits the editor's
            // value to that row.
            var item = (InvalidStatisticsViewItem)gInvalidStatisticsItem.CurrentItem;

            ViewModel.OnChanged(item, e.Value, e.Id);
            tvInvalidStatisticsItem.PostEditor();
        }

        private void AccountEdit_AccountValidated(object sender, ItemEventArgs e)
        {
            ViewModel.RefreshAccounts();
            gInvalidStatisticsItem.RefreshData();
        }
        private void AccountEdit_ApplyDuplicatedAccountsId(object sender, ItemRenamedEventArgs e)
        {
            // OnApplyAccounts takes the value id before the name, while OnApplyCargoes takes the
            // name first, so the argument order must not be copied between them.
            ViewModel.OnApplyAccounts(e.GetSelectedItemValue<int>(), e.GetvalueId(), e.GetSelectedItemNative<string>());
            gInvalidStatisticsItem.RefreshData();
        }
        private bool AccountEdit_IsExistDuplicatedAccountNames(string accountName)
        {
            return ViewModel.IsExistDuplicatedAccountNames(accountName);
        }

        private void CargoEdit_CargoChanged(object sender, FolderItemEventArgs e)
        {
            var item = (InvalidStatisticsViewItem)gInvalidStatisticsItem.CurrentItem;

            ViewModel.OnChanged(item, e.Value, e.Id);
            tvInvalidStatisticsItem.PostEditor();
        }
        private void CargoEdit_CargoValidated(object sender, FolderItemEventArgs e)
        {
            ViewModel.RefreshAccounts();
            gInvalidStatisticsItem.RefreshData();
        }
        private void CargoEdit_ApplyDuplicatedCargoesId(object sender, ItemRenamedEventArgs e)
        {
            ViewModel.OnApplyCargoes(e.GetSelectedItemValue<int>(), e.GetSelectedItemNative<string>(), e.GetvalueId());
            gInvalidStatisticsItem.RefreshData();
        }
        private bool CargoEdit_IsExistDuplicatedCargoNames(string cargoName)
        {
            return ViewModel.IsExistDuplicatedCargoNames(cargoName);
        }

        private void GInvalidStatisticsItem_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Port values show their DisplayText instead of the grid's default text.
            if (e.Value is IPort port)
            {
                e.DisplayText = port.DisplayText;
            }
        }

        private void TvInvalidStatisticsItem_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            var item = gInvalidStatisticsItem.GetRow(e.RowHandle) as InvalidStatisticsViewItem;
            // Only the background of real InvalidStatisticsViewItem rows is customised.
            if (item == null || e.Property != System.Windows.Controls.TextBlock.BackgroundProperty)
            {
                return;
            }
            // On the focused row, while the grid has keyboard focus, the default selection
            // highlight is left in place.
            if (e.RowSelectionState == SelectionState.Focused && !e.Handled && gInvalidStatisticsItem.IsKeyboardFocusWithin)
            {
                return;
            }
            ApplyCellBackground();

            void ApplyCellBackground()
            {
                // Port columns always get the port background. Other columns are marked invalid
                // only when the item returns a non-null value for that field name; otherwise no
                // brush is set, but the event is still marked handled.
                if (e.Column == gcStartPort || e.Column == gcEndPort)
                {
                    e.Result = (System.Windows.Media.Brush)Application.Current.FindResource("PortCellBackground");
                }
                else if (item[e.Column.FieldName] != null)
                {
                    e.Result = (System.Windows.Media.Brush)Application.Current.FindResource("InvalidCellBackground");
                }
                e.Handled = true;
            }
        }
    }
}
