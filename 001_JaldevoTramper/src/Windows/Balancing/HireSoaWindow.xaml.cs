/*
 * Hosts one hire statement-of-account balancing in a ribbon window whose data context is a
 * HireSoaVM, built either from new data by Create or from a stored balancing by Load. Ribbon
 * buttons, tab events and edit-section control events are turned into view-model calls. Many of
 * those calls come after a confirmation box, or after a modal picker whose selection is handed to
 * the view model through a callback. Window size, state and the edit column width are read from a
 * per-user registry key while the window is constructed, and written back on Closed. Closing with
 * unsaved changes prompts first, and the view model's Close runs last.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Ribbon;
using Microsoft.Win32;
using Jaldevo.App.Helpers;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Balancing.HireSoa;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Balancing;
using Jaldevo.Tramper.Settings;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.HireSoa;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Balancing.HireSoa;
using Jaldevo.Tramper.Windows.Contract;
using Jaldevo.Tramper.Windows.Operation;

namespace Jaldevo.Tramper.Windows.Balancing
{
    public partial class HireSoaWindow : BaseWindow, IBalancingWindow, IPortalListItemWindow
    {
        #region Properties

        /// <summary>
        /// Casts DataContext on every access, so it is null while no DataContext is set and throws
        /// if DataContext holds any other type.
        /// </summary>
        private HireSoaVM ViewModel => (HireSoaVM)DataContext;

        /// <summary>
        /// Null both before a view model is attached and when it has no HireSoa; otherwise the
        /// loaded statement's id. Save treats null as a statement that has never been stored and
        /// routes it through SaveNewWindow.
        /// </summary>
        public int? BalancingId
        {
            get
            {
                var vm = ViewModel;
                if (vm == null) return null;

                var hireSoa = vm.HireSoa;
                if (hireSoa == null) return null;

                return hireSoa.Id;
            }
        }

        /// <summary>
        /// Folder id handed to SaveNewWindow when a statement without an id is saved; it may stay
        /// null.
        /// </summary>
        public int? FolderIdForSaveNew { get; set; }

        #endregion

        /// <summary>
        /// Set only after the deferred layout work in WHireSoa_Shown has run; until then
        /// GMain_SizeChanged does not recompute the edit column's maximum width.
        /// </summary>
        private bool isShown;

        #region PaymentDetails

        /// <summary>
        /// The last payment-detail window opened by PaymentDetails_Click, kept so a later click can
        /// bring it forward instead of always opening another one.
        /// </summary>
        PaymentDetailWindow paymentDetailWindow;

        #endregion


        #region Constructors

        /// <summary>
        /// Builds a view model from new statement data and wraps it in a window; the caller still
        /// has to show the window.
        /// </summary>
        public static HireSoaWindow Create(HireSoaData hireSoa, WindowPosition windowPosition)
        {
            var viewModel = new HireSoaVM();
            viewModel.Create(hireSoa);

            return new HireSoaWindow(viewModel, windowPosition);
        }

        /// <summary>
        /// Loads the stored balancing with the edit open type before the window is built, so the
        /// controls bind to data that is already loaded.
        /// </summary>
        public static HireSoaWindow Load(int? balancingId, WindowPosition windowPosition)
        {
            var viewModel = new HireSoaVM();
            viewModel.Load(balancingId, WorkbookOpenType.Edit);

            return new HireSoaWindow(viewModel, windowPosition);
        }


        /// <summary>
        /// InitializeComponent must run before LoadWindowPosition because that method sets cdEdit's
        /// width. The registry sizes are applied before windowPosition.Set, so the caller's
        /// position is applied last. Outside the designer the window subscribes to ItemVMSelecting.
        /// Each construction raises the current user's open-window count by one.
        /// </summary>
        public HireSoaWindow(HireSoaVM viewModel, WindowPosition windowPosition)
        {
            InitializeComponent();
            LoadWindowPosition();

            DataContext = viewModel;

            if (!DesignerProperties.GetIsInDesignMode(this))
                ViewModel.ItemVMSelecting += ViewModel_ItemVMSelecting;

            windowPosition.Set(this);

            var userLog = UserLog.Create(UserLogHelper.GetCurrentUser());
            var openWindowCount = userLog.OpenWindowCount;
            UserLog.UpdateOpenWindowCount(userLog, openWindowCount + 1);
        }

        #endregion


        #region Event Handlers

        /// <summary>
        /// Each time the view model raises ItemVMSelecting, both the edit and the view controls
        /// re-apply their errors.
        /// </summary>
        private void ViewModel_ItemVMSelecting(object sender, HireSoaItemVMSelectedEventArgs e)
        {
            ucHireSoaEdit.ApplyErrors();
            ucHireSoaView.ApplyErrors();
        }

        /// <summary>
        /// Turns on the base window's splash flag once the window has loaded, except in the
        /// designer; WHireSoa_Closed turns it off again.
        /// </summary>
        private void WHireSoa_Loaded(object sender, RoutedEventArgs e)
        {
            if (!DesignerProperties.GetIsInDesignMode(this))
                IsSplashScreenShown = true;
        }

        /// <summary>
        /// Attaches or detaches both view-model handlers as a pair. Detaching uses the current
        /// DataContext, so a view model swapped in after attaching would leave the earlier one
        /// still subscribed.
        /// </summary>
        private void SetEventHandlers(bool attach)
        {
            if (attach)
            {
                ViewModel.BalancingClosingRequestReceived += ViewModel_BalancingClosingRequestReceived;
                ViewModel.BalancingUnlocked += ViewModel_BalancingUnlocked;
            }

            else
            {
                ViewModel.BalancingClosingRequestReceived -= ViewModel_BalancingClosingRequestReceived;
                ViewModel.BalancingUnlocked -= ViewModel_BalancingUnlocked;
            }
        }

        /// <summary>
        /// Work is queued at Loaded priority so the ActualWidth values it reads are already
        /// measured. Example: with extra widths 40 and 60, the window grows by 100, the edit column
        /// gets its actual width plus 40 as a fixed pixel width, and the view column gets its
        /// actual width plus 60 as a star value. UpdateLayout then refreshes the actual widths that
        /// RefreshSectionMaxSize reads, and isShown is set only after that.
        /// </summary>
        private void WHireSoa_Shown(object sender, EventArgs e)
        {
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                double editWidth = this.ucHireSoaEdit.AdditionalWidth;
                double viewWidth = this.ucHireSoaView.AdditionalWidth;

                this.Width = this.ActualWidth + (editWidth + viewWidth);
                this.cdEdit.Width = new GridLength(this.cdEdit.ActualWidth + editWidth);
                this.cdView.Width = new GridLength(this.cdView.ActualWidth + viewWidth, GridUnitType.Star);

                this.UpdateLayout();
                this.RefreshSectionMaxSize();

                this.isShown = true;
            }), System.Windows.Threading.DispatcherPriority.Loaded);
        }

        /// <summary>
        /// Only a dirty view model prompts. Yes saves and lets the close go on; a null answer is
        /// treated as Cancel and keeps the window open; any other answer closes without saving.
        /// </summary>
        private void WHireSoa_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (ViewModel.IsDirty)
            {
                string result = WpfHelper.ShowMessageBox(this, "Kaydedilmemiş değişiklikleriniz var. Pencereyi kapatmak istiyor musunuz?", "Hire Soa") ?? "Cancel";

                if (result == "Yes")
                {
                    Save();
                    return;
                }

                if (result == "Cancel")
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs once the close is final: it clears the splash flag, writes the layout to the
        /// registry and only then closes the view model.
        /// </summary>
        private void WHireSoa_Closed(object sender, EventArgs e)
        {
            this.IsSplashScreenShown = false;

            SaveWindowPosition();
            ViewModel.Close();
        }

        #endregion

        #region Layout Methods

        /// <summary>
        /// Opens the per-user key named by the app setting, creating it if absent, and passes the
        /// app-setting sizes as defaults for missing values. The stored edit width becomes a fixed
        /// pixel GridLength.
        /// </summary>
        private void LoadWindowPosition()
        {
            using (RegistryKey registry = Registry.CurrentUser.CreateSubKey(HireSoaAppSetting.Current.RegistryFormName))
            {
                this.WindowState = LoadWindowState(registry, "WindowState");

                this.Width = WpfHelper.GetRegistryDoubleValue(registry, "Width", HireSoaAppSetting.Current.WindowWidth);
                this.Height = WpfHelper.GetRegistryDoubleValue(registry, "Height", HireSoaAppSetting.Current.WindowHeight);
                this.cdEdit.Width = new GridLength(WpfHelper.GetRegistryDoubleValue(registry, "Section1Width", HireSoaAppSetting.Current.Section1Width));
            }
        }

        /// <summary>
        /// Stores the rendered actual sizes rather than the requested ones, and stores WindowState
        /// as its integer value so LoadWindowState can read it back.
        /// </summary>
        private void SaveWindowPosition()
        {
            using (RegistryKey registry = Registry.CurrentUser.CreateSubKey(HireSoaAppSetting.Current.RegistryFormName))
            {
                registry.SetValue("WindowState", (int)this.WindowState);

                registry.SetValue("Section1Width", this.cdEdit.ActualWidth);
                registry.SetValue("Width", this.ActualWidth);
                registry.SetValue("Height", this.ActualHeight);
            }
        }

        /// <summary>
        /// Reads with 0 as the default, which is WindowState.Normal. A stored Minimized becomes
        /// Normal, so the window never reopens minimized; Maximized is kept.
        /// </summary>
        internal static WindowState LoadWindowState(RegistryKey registry, string registryValue)
        {
            var windowState = (WindowState)WpfHelper.GetRegistryIntValue(registry, registryValue, 0);

            if (windowState == WindowState.Minimized)
                return WindowState.Normal;

            return windowState;
        }

        /// <summary>
        /// Cancelling the event stops the ribbon's toolbar customization menu from opening.
        /// </summary>
        private void RcMenu_ToolbarCustomizationMenuShowing(object sender, ToolbarCustomizationMenuShowingEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Moving focus to the tab control makes an editor such as teRemark lose focus, so its
        /// LostFocus handler pushes the value to the view model before the action that follows.
        /// </summary>
        private void FocusTabItem()
        {
            tcTab.Focus();
        }

        #endregion


        #region Menu Events

        #region CreateHireSoa Event

        private void BbiCreateHireSoa_ItemClick(object sender, ItemClickEventArgs e)
        {
            CreateInvoiceItem();
        }

        #endregion

        #region Save Event

        private void BbiSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            FocusTabItem();
            Save();
        }

        /// <summary>
        /// A statement without an id goes through SaveNewWindow, which is built behind the loading
        /// indicator, and is saved into the FolderId it returns; FolderId must have a value when
        /// the callback runs. A stored statement saves in place with a null folder.
        /// </summary>
        private void Save()
        {
            if (BalancingId == null)
            {
                var saveNewWindow = ldLoading.ShowWaiting(() =>
                    new SaveNewWindow(FolderIdForSaveNew, new WindowPosition(this, WindowStartupLocation.CenterOwner)));

                saveNewWindow.ShowDialog(() =>
                    ViewModel.Save(saveNewWindow.FolderId.Value));
            }
            else
                ViewModel.Save(null);
        }

        #endregion

        #region Reload Event

        private void BbiReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            FocusTabItem();
            Reload();
        }

        /// <summary>
        /// Unsaved changes are discarded only after a yes answer. The reload uses the current
        /// HireSoa id and asks for edit mode again.
        /// </summary>
        private void Reload()
        {
            if (ViewModel.IsDirty)
                if (!this.WaitForYesNoMessage("Kaydedilmemiş değişiklikleriniz var. Pencereyi yenilemek istiyor musunuz?"))
                    return;

            ViewModel.Load(ViewModel.HireSoa.Id, WorkbookOpenType.Edit);
        }

        #endregion

        #region PreviewKeyDown Event

        /// <summary>
        /// Alt combinations arrive as Key.System, so the real key is taken from SystemKey. F5, with
        /// or without Alt, reloads and is marked handled so it is not processed further; every
        /// other key passes through.
        /// </summary>
        private void WHireSoa_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            Key key = e.Key == Key.System ? e.SystemKey : e.Key;

            if (key != Key.F5)
                return;

            FocusTabItem();
            e.Handled = true;
            Reload();
        }

        #endregion

        #region Print Event

        /// <summary>
        /// Focus moves first so pending edits are pushed before the report is built from the
        /// current HireSoa.
        /// </summary>
        private void BbiPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            FocusTabItem();
            var viewItemForExport = new HireSoaReport(this.ViewModel.HireSoa);
            PrintService.Print(this, viewItemForExport, 38);
        }

        #endregion

        #region Export Event

        /// <summary>
        /// Exports the same report in PDF format.
        /// </summary>
        private void BbiExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            FocusTabItem();
            var viewItemForExport = new HireSoaReport(this.ViewModel.HireSoa);
            ExportReportRunner.Export(this, viewItemForExport, DevExpress.XtraPrinting.ExportFormat.Pdf, true);
        }

        #endregion Export Event

        #region Send Event

        /// <summary>
        /// Emails the report in PDF format; the subject comes from formatting "Hire Soa" into a
        /// single placeholder.
        /// </summary>
        private void BbiSend_ItemClick(object sender, ItemClickEventArgs e)
        {
            FocusTabItem();
            var viewItemForExport = new HireSoaReport(this.ViewModel.HireSoa);
            ReportExporter.Email(this, viewItemForExport,
                   "{0}".FormatWith("Hire Soa"),
                   null, DevExpress.XtraPrinting.ExportFormat.Pdf, true);
        }

        #endregion Send Event

        #region IncDecimal Event

        /// <summary>
        /// Delegates straight to the view model with no focus change, since no report is produced.
        /// </summary>
        private void BbiIncDecimal_ItemClick(object sender, ItemClickEventArgs e)
        {
            ViewModel.IncDecimalOwnerExpenseItems();
        }

        #endregion IncDecimal Event

        #region DecDecimal Event

        private void BbiDecDecimal_ItemClick(object sender, ItemClickEventArgs e)
        {
            ViewModel.DecDecimalOwnerExpenseItems();
        }

        #endregion DecDecimal Event

        #region ClientSize Event

        /// <summary>
        /// Skipped until the Shown adjustment has run, so the maximum is computed only from the
        /// widened columns.
        /// </summary>
        private void GMain_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (isShown)
                RefreshSectionMaxSize();
        }

        /// <summary>
        /// Keeps the edit column from pushing the view column below its minimum width. Example:
        /// grid 1200, view minimum 400 and splitter 5 give a maximum of 1200 - 400 - 5 - 9 = 786.
        /// </summary>
        private void RefreshSectionMaxSize()
        {
            cdEdit.MaxWidth = gMain.ActualWidth - cdView.MinWidth - cdSplitter.ActualWidth - 9;
        }

        #endregion ClientSize Event

        #region ChangeStatus Event

        /// <summary>
        /// Toggles the status. Cleared goes back to Pending with no prompt. Pending goes to
        /// Cleared, with a prompt only when the fee is non-zero, showing the fee with two decimals.
        /// Any other status does nothing.
        /// </summary>
        private void BbiChangeStatus_ItemClick(object sender, ItemClickEventArgs e)
        {
            double fee = 0;

            var balancingStatus = ViewModel.HireSoa.Status;

            if (balancingStatus == BalancingStatus.Cleared)
            {
                ViewModel.ChangeBalancingStatus(BalancingStatus.Pending);
                return;
            }

            if (ViewModel.HireSoa.Status != BalancingStatus.Pending)
                return;

            fee = ViewModel.GetFeeValue();

            if (fee != 0)
            {
                string message = "Status Pending olduğu için, Fee {0} \\ 'si Working Expense olarak ekleneyecektir. Bu işlemi yapmak istiyor musunuz?".FormatWith(fee.ToString("N2"));

                if (!this.WaitForYesNoMessage(message))
                    return;
            }

            ViewModel.ChangeBalancingStatus(BalancingStatus.Cleared);
        }

        #endregion ChangeStatus Event

        #endregion


        #region Tab Events

        /// <summary>
        /// Blocks a move to the item list while the statement has no invoices. The first selection,
        /// where the old item is null, and moves to other tabs are always allowed.
        /// </summary>
        private void TcTab_SelectionChanging(object sender, TabControlSelectionChangingEventArgs e)
        {
            if (DesignerProperties.GetIsInDesignMode(this))
                return;

            if (e.OldSelectedItem == null || e.NewSelectedItem != tiItemList)
                return;

            if (ViewModel.HireSoa.Invoices.Any())
                return;

            e.Cancel = true;
            WpfHelper.ShowMessageBox(this, "Please create a hire item first.");
        }

        /// <summary>
        /// Switching between the edit and item-list tabs sets SelectedViewItem to the last item of
        /// the new tab's list, or to null when that list is empty.
        /// </summary>
        private void TcTab_SelectionChanged(object sender, TabControlSelectionChangedEventArgs e)
        {
            if (DesignerProperties.GetIsInDesignMode(this))
                return;

            if (e.NewSelectedItem == tiEdit && e.OldSelectedItem == tiItemList)
            {
                ViewModel.SelectedViewItem = ViewModel.ViewInfo.EditViewItems.LastOrDefault();
                return;
            }

            if (e.NewSelectedItem == tiItemList && e.OldSelectedItem == tiEdit)
                ViewModel.SelectedViewItem = ViewModel.ViewInfo.InvoiceViewItems.LastOrDefault();
        }

        #endregion


        #region Edit Section Events

        private void BtnCreateHireSoa_Click(object sender, RoutedEventArgs e)
        {
            CreateInvoiceItem();
        }

        /// <summary>
        /// Refuses outside edit mode, or once 85 or more invoices exist. The dialog is seeded with
        /// NextInvoiceInfo, and its result is cast to HireSoaInvoiceViewInfo before the view model
        /// adds it.
        /// </summary>
        private void CreateInvoiceItem()
        {
            if (!ViewModel.IsEditMode)
            {
                WpfHelper.ShowMessageBox(this, "The hire statement is not in edit mode.");
                return;
            }

            if (ViewModel.HireSoa.Invoices.Count >= 85)
            {
                WpfHelper.ShowMessageBox(this, "No more hire items can be added.");
                return;
            }

            FocusTabItem();

            var dialog = new HireSoaInvoiceDialog(ViewModel.NextInvoiceInfo, new WindowPosition(this, WindowStartupLocation.CenterOwner));

            dialog.ShowDialog(() =>
                ViewModel.AddInvoice((HireSoaInvoiceViewInfo)dialog.InvoiceInfo));
        }

        private void UcHireSoaItemList_DeleteInvoiceItem(object sender, EventArgs e)
        {
            DeleteInvoiceItem();
        }

        /// <summary>
        /// Uses the same edit-mode check as CreateInvoiceItem. Only the last invoice is removed,
        /// and only after a yes answer.
        /// </summary>
        private void DeleteInvoiceItem()
        {
            if (!ViewModel.IsEditMode)
            {
                WpfHelper.ShowMessageBox(this, "The hire statement is not in edit mode.");
                return;
            }

            if (!ViewModel.HireSoa.Invoices.Any())
            {
                WpfHelper.ShowMessageBox(this, "There is no hire item to delete.");
                return;
            }

            if (this.WaitForYesNoMessage("Do you want to delete the last hire item?"))
                ViewModel.DeleteInvoiceItem();
        }

        /// <summary>
        /// Passes the new value on only when it is a ContractCharterType; any other value,
        /// including null, is ignored.
        /// </summary>
        private void UcHireSoaEdit_ContractCharterTypeChanged(object sender, HireSoaContractChangedEventArgs e)
        {
            if (e.NewValue is ContractCharterType contractCharterType)
                ViewModel.ChangeContractCharterType(contractCharterType);
        }

        /// <summary>
        /// Requires the statement to have a contract id, since Value on a null id throws; the
        /// detail handler below has the same requirement.
        /// </summary>
        private void UcHireSoaEdit_EditContractClick(object sender, EventArgs e)
        {
            OpenContractWindow(ViewModel.HireSoa.ContractId.Value, false);
        }

        private void UcHireSoaEdit_DetailContractClick(object sender, EventArgs e)
        {
            OpenContractWindow(ViewModel.HireSoa.ContractId.Value, true);
        }

        /// <summary>
        /// A contract that is already open is activated instead of opened a second time. Otherwise
        /// the contract window opens modally, and SetContract reloads the id only when the dialog
        /// returns true in editable mode.
        /// </summary>
        private void OpenContractWindow(int contractId, bool isReadOnly)
        {
            BaseWindow openedWindow = ContractWindow.FindOpenWindow(contractId, false);

            if (openedWindow != null)
            {
                WpfHelper.ShowMessageBox(this, "The contract is already open.");
                openedWindow.ActivateWindow(false);
                return;
            }

            bool? result = new ContractWindow(FileDialogPathProvider.Current, ContractType.TimeCharter, contractId, isReadOnly,
                new WindowPosition(this, WindowStartupLocation.CenterOwner)).ShowDialog();

            if (result != true || isReadOnly)
                return;

            ViewModel.SetContract(contractId);
        }

        /// <summary>
        /// Yes removes the contract through SetContract(null). No still calls ClearContractInfo, so
        /// the other answer is not a plain cancel.
        /// </summary>
        private void UcHireSoaEdit_ClearContractClick(object sender, EventArgs e)
        {
            if (this.WaitForYesNoMessage("Do you want to clear the contract?"))
            {
                ViewModel.SetContract(null);
                return;
            }

            ViewModel.ClearContractInfo();
        }

        /// <summary>
        /// A confirmation is needed only when a contract is already set. The list window is built
        /// behind the loading indicator and is given the time-charter type and the statement's
        /// charter type.
        /// </summary>
        private void UcHireSoaEdit_ImportContractClick(object sender, EventArgs e)
        {
            if (!ViewModel.IsContractEmpty && !this.WaitForYesNoMessage("The current contract information will be replaced. Do you want to continue?"))
                return;

            var contractListWindow = ldLoading.ShowWaiting(() =>
                new ContractListWindow(new WindowPosition(this, WindowStartupLocation.CenterOwner), ContractType.TimeCharter,
                    ViewModel.HireSoa.ContractCharterType, true, true));

            contractListWindow.ShowDialog(() =>
                ViewModel.ImportContract(contractListWindow.SelectedContract));
        }

        private void UcHireSoaEdit_AddOperationClick(object sender, EventArgs e)
        {
            var operationListWindow = ldLoading.ShowWaiting(CreateOperationListWindow);

            operationListWindow.ShowDialog(() =>
                ViewModel.AddOperationInfo(operationListWindow.SelectedOperation));
        }

        /// <summary>
        /// An Out charter passes SheetType.TimeCharter; any other charter type passes null. Vessel,
        /// charterer company and period are read from ViewModel.Contract, so Contract, its Vessel
        /// and Charterer.Account must be set.
        /// </summary>
        private OperationListWindow CreateOperationListWindow()
        {
            SheetType? sheetType = ViewModel.HireSoa.ContractCharterType == ContractCharterType.Out
                ? SheetType.TimeCharter
                : (SheetType?)null;

            var operationListWindow = new OperationListWindow(
                new WindowPosition(this, WindowStartupLocation.CenterOwner),
                sheetType,
                VesselInfoGetter.GetVesselName(ViewModel.Contract.Vessel),
                AccountDisplayNameProvider.GetDisplayName(ViewModel.Contract.Charterer.Account.Company),
                ViewModel.Contract.Period,
                true,
                true);

            operationListWindow.Title = "Operation List";

            return operationListWindow;
        }

        /// <summary>
        /// The selection is tried first as an operation item, then as an owner expense item using
        /// its operation's workbook number. A number WorkbookIdParser cannot parse opens nothing.
        /// An operation item with an unparsable number falls through to the second cast, which
        /// fails and returns.
        /// </summary>
        private void UcHireSoaEdit_OpenOperationClick(object sender, HireSoaOperationSelctedEventArgs e)
        {
            var operationItem = e.SelectedItem as HireSoaOperationViewItem;

            if (operationItem != null)
            {
                int? operationWorkbookId = WorkbookIdParser.Parse(operationItem.WorkbookNo);

                if (operationWorkbookId.HasValue)
                {
                    OperationWindow.Open(operationWorkbookId.Value, this, null, false);
                    return;
                }
            }

            var ownerExpenseItem = e.SelectedItem as HireSoaOwnerExpenseViewItem;

            if (ownerExpenseItem == null)
                return;

            int? workbookId = WorkbookIdParser.Parse(ownerExpenseItem.Operation.WorkbookNo);

            if (!workbookId.HasValue)
                return;

            OperationWindow.Open(workbookId.Value, this, null, false);
        }

        /// <summary>
        /// Finds the view model's operation whose workbook id matches the selection's and removes
        /// it by index; when nothing matches, IndexOf gives -1 and nothing is removed.
        /// </summary>
        private void UcHireSoaEdit_RemoveOperationClick(object sender, HireSoaOperationSelctedEventArgs e)
        {
            var selectedItem = e.SelectedItem as HireSoaOperationViewItem;

            var operationItem = ViewModel.OperationItems
                .Where(x => OperationWorkbookIdProvider.GetWorkbookId(x.OperationInfo) == OperationWorkbookIdProvider.GetWorkbookId(selectedItem.OperationInfo))
                .FirstOrDefault();

            int index = ViewModel.OperationItems.IndexOf(operationItem);

            if (index < 0)
                return;

            ViewModel.RemoveOperation(index);
        }

        private void UcHireSoaEdit_RefreshOperationClick(object sender, EventArgs e)
        {
            ViewModel.RefreshOperations();
        }

        #endregion


        #region View Section Events

        /// <summary>
        /// The edit control follows the view's item type only on a completed statement, and
        /// SelectedItemViewType must then have a value.
        /// </summary>
        private void UcHireSoaView_SelectedItemViewTypeChanged(object sender, HireSoaSelectedItemViewTypeChangedEventArgs e)
        {
            if (ViewModel.HireSoa.IsCompleted)
                ucHireSoaEdit.RefreshSelection(e.SelectedItemViewType.Value);
        }

        public void ShowItem(string itemId)
        {
        }

        #endregion


        #region LocalMethods

        /// <summary>
        /// Marks btnEdit busy and shows an information dialog that reactivates this window
        /// afterwards; TryEditMode clears the busy flag.
        /// </summary>
        private void ViewModel_BalancingUnlocked(object sender, EventArgs e)
        {
            btnEdit.IsBusy = true;

            string message = "{0} tarafından düzenlenmiş. {0}".FormatWith("Hire Soa");
            string caption = WpfHelper.GetStringFromResource("Strings_UserMessage.BalancingUnlocked");

            InformationWindow.ShowDialog(message, caption, () => Activate());
        }

        private void BtnEdit_Click(object sender, RoutedEventArgs e)
        {
            TryEditMode();
        }

        /// <summary>
        /// Reloads asking for edit mode; if the statement opened as anything but read-only, nothing
        /// else happens. When it came back read-only, the text from BalancingStringTable is shown.
        /// Result code 54 adds an offer to send the lock holder a closing request, and code 14 adds
        /// a resource message.
        /// </summary>
        private void TryEditMode()
        {
            string message = "";

            btnEdit.IsBusy = false;

            ViewModel.Load(ViewModel.HireSoa.Id, WorkbookOpenType.Edit);

            if (ViewModel.OpenResult.OpenType != WorkbookOpenType.ReadOnly)
                return;

            message = BalancingStringTable.CheckChangeModeToReadOnly(ViewModel.HireSoa.Status, ViewModel.OpenResult);

            if (ViewModel.OpenResult.ResultCode == 54)
            {
                if (this.WaitForYesNoMessage(message + Environment.NewLine + "Do you want to ask {0} to close the {1}?".FormatWith(ViewModel.OpenResult.LockedUserName, "Hire Soa")))
                    ViewModel.SendClosingRequest();

                return;
            }

            if (ViewModel.OpenResult.ResultCode == 14)
            {
                WpfHelper.ShowMessageBox(this, message + Environment.NewLine + WpfHelper.GetStringFromResource("Strings_UserMessage.RelatedAccounting"));
                return;
            }

            WpfHelper.ShowMessageBox(this, message);
        }

        /// <summary>
        /// Shows the request with the sender's name and reactivates this window afterwards.
        /// </summary>
        private void ViewModel_BalancingClosingRequestReceived(string sendUserName)
        {
            InformationWindow.ShowDialog(
                "{0} tarafından {1}'nın kapatılması talep edilmiş. Pencere kapatılıyor.".FormatWith(sendUserName, "Hire Soa"),
                null,
                () => this.ActivateWindow(false));
        }

        /// <summary>
        /// Public pass-through to the view model's AddOperationInfo.
        /// </summary>
        public void AddOperationInfo(OperationWorkbookInfo operationInfo)
        {
            ViewModel.AddOperationInfo(operationInfo);
        }

        #region Show Payment Details

        /// <summary>
        /// Reuses the stored payment window only while it is active; otherwise a new non-modal
        /// window sharing this view model replaces the stored one.
        /// </summary>
        void PaymentDetails_Click(object sender, RoutedEventArgs e)
        {
            if (this.paymentDetailWindow?.IsActive == true)
            {
                this.paymentDetailWindow.ActivateWindow(false);
                return;
            }

            this.paymentDetailWindow = new PaymentDetailWindow(new WindowPosition(this, WindowStartupLocation.CenterOwner), this.ViewModel);

            this.paymentDetailWindow.Show();
        }

        #endregion

        #endregion

        /// <summary>
        /// Explicit implementation, reachable only through IPortalListItemWindow; ForceCloseHelper
        /// does the closing.
        /// </summary>
        void IPortalListItemWindow.ForceClose()
        {
            ForceCloseHelper.Close(this);
        }

        /// <summary>
        /// Pushes the remark whenever the editor loses focus; an EditValue that is not a string is
        /// passed as null.
        /// </summary>
        private void TeRemark_LostFocus(object sender, RoutedEventArgs e)
        {
            ViewModel.UpdateLongRemark(teRemark.EditValue as string);
        }
    }
}
