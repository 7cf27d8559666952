/*
 * Connects the workbook window's Balancing ribbon menu and cargo relet vessel events to balancing
 * windows and modal dialogs. Each balancing action first calls CommitEditing, then asks the view
 * model for a stored balancing id. If one exists, the matching balancing window is reused or
 * created; otherwise a list or selection dialog runs, and its confirmation yields the window to
 * show. Freight SoA windows write their id back through SoaChanged, so later requests for the same
 * charter party side find it. Vessel handlers act only when the active sheet is a CargoReletVM,
 * and they choose between the add and modify vessel dialogs.
 */
using DevExpress.Mvvm;
using DevExpress.Mvvm.UI;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Ribbon;
using Jaldevo.App;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Controls.Operation;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Operation;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.Model;
using Jaldevo.Tramper.ViewModel.Balancing;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Windows.Balancing;
using Jaldevo.Tramper.Windows.Vessel;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class WorkbookWindow : BaseWindow, IWorkbookWindow, IPortalListItemWindow
    {
        /// <summary>
        /// Source of balancing ids, contracts, the profit calculator and the active sheet for every
        /// handler here.
        /// </summary>
        private readonly WorkbookVM viewModel;
        private readonly bool isStartOperation;
        private string closeResult;
        private bool allowCloseCancel;
        private ISheetVM toDistanceSheet;
        private VoyageResultPlusDialog resultPlusDialog;

        #region Event Handler - Balancing

        #region Operation Expense

        private void BbiOperationExpense_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenOperationExpenseWindow();
        }

        private void OpenOperationExpenseWindow()
        {
            // Runs before the view model is queried, so that pending edits are committed before
            // ids and contracts are read from it.
            CommitEditing();

            // A non-null id means an operation expense balancing already exists and its window is
            // shown; only when it is null is a fresh operation expense window created from the
            // profit calculator.
            var balancingId = viewModel.GetBalancingId(BalancingType.OperationExpense);

            if (balancingId != null)
            {
                ShowBalancingWindow(BalancingType.OperationExpense, balancingId.Value);
                return;
            }

            var window = DialogExtension.CreateOperationExpenseWindow(viewModel.ProfitCalculator, Window.GetWindow(this));
            window.Show();
        }

        #endregion

        #region Hire SoA

        private void BbiHireSoa_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenHireSoaWindow(charterPartyType: null);
        }

        private void BbiHeadCpHireSoa_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenHireSoaWindow(CharterPartyType.Head);
        }

        private void BbiSubCpHireSoa_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenHireSoaWindow(CharterPartyType.Sub);
        }

        /// <summary>
        /// A null charterPartyType stands for the plain Hire SoA item, while Head and Sub pick a
        /// charter party side; the same value is passed to both the id lookup and the later
        /// contract lookup.
        /// </summary>
        private void OpenHireSoaWindow(CharterPartyType? charterPartyType = null)
        {
            CommitEditing();

            var balancingId = viewModel.GetBalancingId(BalancingType.HireSoa, charterPartyType);

            if (balancingId != null)
            {
                ShowBalancingWindow(BalancingType.HireSoa, balancingId.Value);
                return;
            }

            SelectHireSoaWindow(charterPartyType);
        }

        #endregion

        /// <summary>
        /// Searches for an already open window with this id and activates it, so one balancing
        /// never gets two windows; only when none is found is a new window created, owned by this
        /// window, with the portal window also passed in.
        /// </summary>
        private void ShowBalancingWindow(BalancingType balancingType, int balancingId)
        {
            var balancingWindow = DialogExtension.FindBalancingWindow(balancingId, false);

            if (balancingWindow != null)
            {
                balancingWindow.ActivateWindow(false);
                return;
            }

            balancingWindow = DialogExtension.CreateBalancingWindow(PortalWindow.GetWindow(), Window.GetWindow(this), balancingType, balancingId);
            balancingWindow.Show();
        }

        /// <summary>
        /// Collects the contract, vessel, accounts and window position up front; they are all
        /// handed to the list window, which lets the user pick or create a Hire SoA.
        /// </summary>
        private void SelectHireSoaWindow(CharterPartyType? charterPartyType)
        {
            var contract = viewModel.GetContract(BalancingType.HireSoa, charterPartyType);
            var vessel = viewModel.ProfitCalculator.Vessel;
            var accountInfo = viewModel.ProfitCalculator.Contract.CargoRelated.Accounts;
            var contractInfo = viewModel.ProfitCalculator.Contract;
            var windowPosition = this.GetWindowPosition(WindowStartupLocation.CenterOwner);

            BaseWindow window = null;

            // ShowWaiting builds the list window while the ldDecorator loading indicator is
            // displayed.
            var listWindow = DialogExtension.ShowWaiting(ldDecorator, () => new BalancingListWindow
            {
                WindowPosition = windowPosition,
                Contract = contract,
                ContractInfo = contractInfo,
                Vessel = vessel,
                AccountInfo = accountInfo
            });

            // window is assigned only here, when the list window confirms; the code after a true
            // dialog result relies on this handler having run.
            listWindow.Confirmed += () => window = CreateHireSoaWindow(listWindow, charterPartyType);

            var dialogResult = listWindow.ShowDialog();

            if (dialogResult == null)
            {
                return;
            }

            if (dialogResult == false)
            {
                return;
            }

            // The created window may already be open, and in that case it is brought forward
            // instead of being shown a second time.
            if (window.IsLoaded)
            {
                window.ActivateWindow(false);
                return;
            }

            window.Show();
        }

        #region Freight SoA

        private void BbiFreightSoa_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowRelatedFreightSoaWindow(cpType: null);
        }

        private void BbiHeadCpFreightSoa_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowRelatedFreightSoaWindow(CharterPartyType.Head);
        }

        private void BbiSubCpFreightSoa_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowRelatedFreightSoaWindow(CharterPartyType.Sub);
        }

        private void ShowRelatedFreightSoaWindow(CharterPartyType? cpType = null)
        {
            CommitEditing();

            // Direct casts: if the active sheet, workbook or contract is of another type, an
            // InvalidCastException is thrown here before any window opens.
            var activeSheet = (ISheet)viewModel.MstSheetTabs.GetActiveSheet();
            var workbook = (OperationWorkbook)viewModel.Workbook;
            var contract = (VoyageCharterContract)viewModel.GetContract(BalancingType.FreightSoa, cpType);
            var windowPosition = this.GetWindowPosition(WindowStartupLocation.CenterOwner);
            // Takes a snapshot of the current notice alarms as a list for the freight SoA window.
            var notices = viewModel.NoticeAlarms.ToList<INotice>();

            var balancingWindow = DialogExtension.ShowWaiting(ldDecorator, () => new RelatedFreightSoaWindow
            {
                WindowPosition = windowPosition,
                Contract = contract,
                ActiveSheet = activeSheet,
                Workbook = workbook,
                CpType = cpType,
                Notices = notices
            });

            var dialogResult = balancingWindow.ShowDialog();

            // A null or false result both end here without opening anything.
            if (dialogResult == null)
            {
                return;
            }

            if (dialogResult != true)
            {
                return;
            }

            var freightSoaWindow = balancingWindow.FreightSoaWindow;
            // Each SoA change stores the window's current SoaId as the freight SoA balancing id
            // for this cpType in the view model.
            freightSoaWindow.SoaChanged += (sender, e) => viewModel.SetBalancingId(BalancingType.FreightSoa, cpType, freightSoaWindow.SoaId);

            if (freightSoaWindow.IsLoaded)
            {
                freightSoaWindow.ActivateWindow(false);
                return;
            }

            freightSoaWindow.Show();
        }

        #endregion

        /// <summary>
        /// Sets the Head/Sub item visibility from the view model flags each time the menu pops up,
        /// then refreshes the to-do notice count asynchronously.
        /// </summary>
        private async void BbiBalancing_Popup(object sender, EventArgs e)
        {
            bbiHeadCpHireSoa.IsVisible = viewModel.IsVisibleCpHireSoa;
            bbiSubCpHireSoa.IsVisible = viewModel.IsVisibleCpHireSoa;

            bbiHeadCpFreightSoa.IsVisible = viewModel.IsVisibleCpFreightSoa;
            bbiSubCpFreightSoa.IsVisible = viewModel.IsVisibleCpFreightSoa;

            await this.UpdateToDoNoticesCountAsync();
        }

        private void OpenUpdateDialog(CargoReletVM sheet)
        {
            // Places the dialog's top-left corner relative to this window: for an ActualWidth of
            // 1236, x = (1236 - 36) / 4 = 300 and y = 37.
            var windowPosition = this.CreateWindowPosition(
                this.GetScreenPoint(this, (ActualWidth - 36) / 4, 37),
                WindowPositionType.TopLeft);

            var dialog = new CargoReletUpdateDialog(sheet, windowPosition);
            // The callbacks let the update dialog open the related sub-dialogs through this
            // window's own handlers.
            dialog.OpenAddCommCallback = OpenAddcomm;
            dialog.OpenBrokerageCallback = OpenBrokerage;
            dialog.OpenDemDesCallback = OpenDemDes;
            dialog.OpenLinerTermCallback = OpenLinerTerm;
            dialog.OpenOthersCallback = OpenOthers;
            dialog.OpenArrivalRecordCallback = OpenArrivalRecord;
            dialog.OpenDepartureRecordCallback = OpenDepartureRecord;
            dialog.ShowDialog();
        }

        private VesselDialog CreateVesselDialog(VesselData vessel, bool isReadOnly = false)
        {
            // A vessel whose Id is non-zero is reloaded by VesselCode and gets a save callback; a
            // null vessel or an Id of 0 opens the dialog on the given data without one.
            if ((vessel?.Id ?? 0) != 0)
            {
                var response = viewModel.ReadVessel(vessel.VesselCode);

                return DialogExtension.CreateVesselDialog(
                    Window.GetWindow(this),
                    response,
                    (int? id, VesselData data) => SaveVessel(id, data),
                    isReadOnly);
            }

            return DialogExtension.CreateVesselDialog(Window.GetWindow(this), vessel, isReadOnly);
        }

        /// <summary>
        /// Seeds the add dialog with a search copy of the relet vessel with Deleted set to 0;
        /// returns true only when the dialog ends with DialogResult true.
        /// </summary>
        private bool OpenAddVessel(CargoReletVM cargoReletVM)
        {
            VesselData searchVessel = cargoReletVM.Vessel.CopyToVesselSearchModel();
            searchVessel.Deleted = 0;

            var dialog = CreateVesselDialog(searchVessel, false);
            dialog.Confirmed += () =>
            {
                // On confirmation the modify dialog opens, and the search is refreshed from the
                // relet vessel only if that dialog also returns true.
                if (!OpenModifyVessel(cargoReletVM))
                {
                    return;
                }

                var restored = cargoReletVM.Vessel.CopyToVesselSearchModel();
                dialog.VesselDialogSetter.SearchVesselFromExistingVessel(restored);
            };

            dialog.ShowDialog();

            return dialog.DialogResult == true;
        }

        private bool OpenModifyVessel(CargoReletVM cargoReletVM)
        {
            // The dialog is read-only whenever the relet sheet marks its vessel as not editable.
            var dialog = CreateVesselDialog(cargoReletVM.Vessel.VesselData, isReadOnly: !cargoReletVM.IsVesselEditable);

            dialog.ShowDialog();

            return dialog.DialogResult == true;
        }

        private void UcCargoRelet_VesselListClick(object sender, EventArgs e)
        {
            // Clicks are ignored unless the active sheet is a cargo relet.
            if (viewModel.ActiveSheet is not CargoReletVM cargoReletVM)
            {
                return;
            }

            OpenVesselList(cargoReletVM, this.GetWindowPosition(WindowStartupLocation.CenterOwner));
        }

        private void UcCargoRelet_EditVesselClick(object sender, EventArgs e)
        {
            if (viewModel.ActiveSheet is not CargoReletVM cargoReletVM)
            {
                return;
            }

            // Edit falls back to the add flow when the relet has no VesselData yet.
            if (cargoReletVM.Vessel.VesselData != null)
            {
                OpenModifyVessel(cargoReletVM);
            }
            else
            {
                OpenAddVessel(cargoReletVM);
            }
        }

        private void UcCargoRelet_AddVesselClick(object sender, EventArgs e)
        {
            if (viewModel.ActiveSheet is not CargoReletVM cargoReletVM)
            {
                return;
            }

            OpenAddVessel(cargoReletVM);
        }

        #endregion

    }
}
