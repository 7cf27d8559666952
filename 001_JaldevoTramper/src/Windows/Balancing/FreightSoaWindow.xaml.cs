/*
 * Hosts one freight statement-of-account item in a window with an Edit tab and an Invoice tab. The
 * static Load and Create methods prepare a FreightSoaVM first, so the window starts with its data
 * already bound. The constructor restores size, state and edit-column width from the current
 * user's registry key, and those values are written back when the window closes. Loaded attaches
 * the view-model events and Closed detaches them, so the handlers live only while the window is
 * open. Ribbon commands save, reload, print, export, mail or change status. The lock workflow
 * reloads the item to see whether editing is still blocked by another user.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Balancing.FreightSoa;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Balancing;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.FreightSoa;
using Jaldevo.Tramper.ViewModel.UserSetting;
using Jaldevo.Tramper.ViewModel.Balancing.FreightSoa;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Jaldevo.Tramper.Controls;
using DevExpress.Xpf.Core;
using Microsoft.Win32;
using Jaldevo.Tramper.Types.Printing;
using Jaldevo.Tramper.Printing;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Ribbon;
using DevExpress.XtraPrinting;

namespace Jaldevo.Tramper.Windows.Balancing
{
    public partial class FreightSoaWindow : BaseWindow, IBalancingWindow, IPortalListItemWindow
    {
        /// <summary>
        /// Becomes true only after AdjustSectionWidths has run, so GMain_SizeChanged skips resizes
        /// that happen before the columns hold their real widths.
        /// </summary>
        private bool isShown = false;
        /// <summary>
        /// True only inside ChangeCurrentTab, so TcTab_SelectionChanged leaves alone the output
        /// that the view model has already chosen when a tab switch is made from code.
        /// </summary>
        private bool isTabChanging = false;
        /// <summary>
        /// Kept so that a second click on payment details brings the open window back instead of
        /// opening another one.
        /// </summary>
        private PaymentDetailWindow paymentDetailWindow;

        /// <summary>
        /// Returns the view model.
        /// </summary>
        private FreightSoaVM ViewModel => (FreightSoaVM)DataContext;

        /// <summary>
        /// Null when there is no view model or no loaded data yet.
        /// </summary>
        public int? BalancingId => ViewModel?.FreightSoaData?.Id;
        public int? FolderIdForSaveNew { get; set; }

        /// <summary>
        /// Loads an existing item with or without ID and returns a new window.
        /// </summary>
        /// <param name="balancingId">The Balancing Id.</param>
        /// <param name="windowPosition">Information for setting the position of the window. Can be null.</param>
        /// <returns></returns>
        public static FreightSoaWindow Load(int? balancingId, WindowPosition windowPosition)
        {
            var viewModel = new FreightSoaVM();
            // The item is read before the window is built, so the first binding already sees
            // loaded data.
            viewModel.LoadItem(balancingId, WorkbookOpenType.FromDatabase);

            return new FreightSoaWindow(viewModel, windowPosition);
        }

        /// <summary>
        /// Create an item in new window with initial data.
        /// </summary>
        /// <param name="data">New item data with pre-entered data.</param>
        /// <param name="windowPosition">Information for setting the position of the window. Can be null.</param>
        /// <returns></returns>
        public static FreightSoaWindow Create(FreightSoaData data, WindowPosition windowPosition)
        {
            var viewModel = new FreightSoaVM();
            // Same pattern as Load, but the view model starts from the given data instead of the
            // database.
            viewModel.CreateItem(data);

            return new FreightSoaWindow(viewModel, windowPosition);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="viewModel">View Model Class</param>
        /// <param name="windowPosition">Information for setting the position of the window. Can be null</param>
        public FreightSoaWindow(FreightSoaVM viewModel, WindowPosition windowPosition)
        {
            InitializeComponent();

            // The stored size and state are applied before the given position, so
            // ApplyWindowPosition runs after them.
            LoadWindowPosition();

            // Set Data Context
            DataContext = viewModel;

            // Apply window position
            WindowPositionHelper.ApplyWindowPosition(windowPosition, this);

            // Log
            var log = DataAccess.GetUserLog(DataAccess.GetCurrentUser());
            // Each constructed window adds one to the current user's log QueryCount.
            var queryCount = log.QueryCount;
            log.QueryCount = queryCount + 1;
        }

        private void BaseWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Handlers are attached only at runtime; the designer has no real view model.
            if(!DesignerProperties.GetIsInDesignMode(this))
            {
                SetEventHandlers(true);
            }
        }

        /// <summary>
        /// Called with true on Loaded and false on Closed, so every subscription made here is
        /// undone when the window closes.
        /// </summary>
        private void SetEventHandlers(bool attach)
        {
            if(attach)
            {
                // When FullItemVM member has been updated
                ViewModel.FullItemVMUpdated += ViewModel_FullItemVMUpdated;
                ViewModel.BalancingClosingRequestReceived += ViewModel_BalancingClosingRequestReceived;
                ViewModel.BalancingUnlocked += ViewModel_BalancingUnlocked;
            }
            else
            {
                ViewModel.FullItemVMUpdated -= ViewModel_FullItemVMUpdated;
                ViewModel.BalancingClosingRequestReceived -= ViewModel_BalancingClosingRequestReceived;
                ViewModel.BalancingUnlocked -= ViewModel_BalancingUnlocked;
            }
        }

        private void ViewModel_FullItemVMUpdated()
        {
            // Synchronize some views
            ucFreightSoaOutput.RefreshOutputs();
        }

        private void BaseWindow_Shown(object sender, EventArgs e)
        {
            // Background priority defers the call until pending layout work is done, so the
            // ActualWidth values read in AdjustSectionWidths are measured values.
            Dispatcher.BeginInvoke(new Action(AdjustSectionWidths), System.Windows.Threading.DispatcherPriority.Background);
        }

        private void AdjustSectionWidths()
        {
            var editExtraWidth = ucFreightSoaEdit.GetExtraWidth();
            var outputExtraWidth = ucFreightSoaOutput.GetExtraWidth();

            // Example: edit column 400 with extra 30 and output extra 20 gives an edit column of
            // 430, a star view column 20 wider, and a window 50 wider, so neither section gets
            // narrower.
            cdEdit.Width = new GridLength(cdEdit.ActualWidth + editExtraWidth);
            cdView.Width = new GridLength(cdView.ActualWidth + outputExtraWidth, GridUnitType.Star);
            Width = Width + (editExtraWidth + outputExtraWidth);

            // Layout is forced before RefreshSectionMaxSize, because that method reads the new
            // ActualWidth values.
            UpdateLayout();
            RefreshSectionMaxSize();
            isShown = true;
        }

        private void RcMenu_ToolbarCustomizationMenuShowing(object sender, ToolbarCustomizationMenuShowingEventArgs e)
        {
            RibbonMenuHelper.PreventShowingCustomizationMenu(e, true);
        }

        private void BbiSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Focus moves to the tab control so that any editor holding focus loses it before the
            // item is saved.
            FocusTabItem();
            Save();
        }

        private void Save()
        {
            // When FolderIdForSaveNew is set, the item is saved with a null folder and no dialog;
            // otherwise a SaveNewWindow asks for a folder and SaveItem runs in the dialog
            // callback.
            if(FolderIdForSaveNew != null)
            {
                ViewModel.SaveItem(null);
                return;
            }

            // Save new to the selected folder
            var saveNewWindow = ldLoading.ShowWaiting(() => new SaveNewWindow(Title, WindowOwner.Create(this, WindowStartupLocation.CenterOwner)));
            WindowHelper.ShowDialog(saveNewWindow, () => ViewModel.SaveItem(saveNewWindow.SelectedFolderId.Value));
        }

        private void BbiReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            Reload();
        }

        private void Reload()
        {
            // Ask whether to reload
            if(ViewModel.HasUnsavedChanges() && !MessageBoxHelper.Confirm(this, Template.MSG_IF_RELOAD)) return;

            FocusTabItem();
            // Reloads the same Id from the database, which replaces the in-memory item.
            ViewModel.LoadItem(ViewModel.FreightSoaData.Id, WorkbookOpenType.FromDatabase);
        }

        private void BaseWindow_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // When Alt is held, WPF reports Key.System and puts the real key in SystemKey, so
            // Alt+F5 reloads as well.
            var key = e.Key == Key.System ? e.SystemKey : e.Key;
            if(key != Key.F5) return;

            // Marked handled so that no other element also reacts to F5.
            e.Handled = true;
            Reload();
        }

        private void FocusTabItem()
        {
            tcTab.Focus();
        }

        private void BbiPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            FocusTabItem();

            // Print, export and send each build a fresh report from FullItemVM at click time, so
            // the output reflects the current edits.
            var report = ViewModel.FullItemVM.CreateReport();

            PreviewPrintHelper.PrintWithPreview(this, report, DoublePrintMargin.GetFreightSoaPrintMargin());
        }

        private void BbiExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            FocusTabItem();

            var report = ViewModel.FullItemVM.CreateReport();

            // Exported as PDF through a file selection.
            FileExportHelper.SaveWithSelection(this, report, ExportFormat.Pdf, true);
        }

        private void BbiSend_ItemClick(object sender, ItemClickEventArgs e)
        {
            FocusTabItem();

            var report = ViewModel.FullItemVM.CreateReport();

            // The mail subject and file name come from the balancing template text.
            FileExportHelper.SendByEmail(this, report, string.Format(Template.MAIL_SUBJECT_AND_FILENAME, Template.TRAMPER__BALANCING), null, ExportFormat.Pdf, true);
        }

        private void BbiIncDecimal_ItemClick(object sender, ItemClickEventArgs e)
        {
            ViewModel.IncreaseDecimalPlaces();
        }

        private void BbiDecDecimal_ItemClick(object sender, ItemClickEventArgs e)
        {
            ViewModel.DecreaseDecimalPlaces();
        }

        private void GMain_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Ignored until the first width adjustment, whose own call to RefreshSectionMaxSize
            // covers the initial size.
            if(!isShown) return;

            RefreshSectionMaxSize();
        }

        private void RefreshSectionMaxSize()
        {
            // Example: grid 1200, view column 700 and splitter 5 give the edit column a maximum of
            // 1200 - 700 - 5 - 9 = 486.
            cdEdit.MaxWidth = gMain.ActualWidth - cdView.ActualWidth - cdSplitter.ActualWidth - 9;
        }

        private void LoadWindowPosition()
        {
            // Value names are the prefix plus a suffix, such as "Edit_Width". SaveWindowPosition
            // uses the same constants, so the values round-trip.
            const string EDIT = "Edit";
            const string HEIGHT = "_Height";
            const string WIDTH = "_Width";
            const string SPLIT = "_Split";
            const string STATE = "_State";

            // CreateSubKey opens or creates the key under the current user. The finally block
            // closes it even if a read throws.
            var registry = Registry.CurrentUser.CreateSubKey(SystemRegistry.RegistryPath);

            try
            {
                // Window Position
                Width = SystemRegistry.GetDouble(registry, EDIT + WIDTH, Screen.WindowWidth, Screen.MinSize, Screen.MaxSize);
                Height = SystemRegistry.GetDouble(registry, EDIT + HEIGHT, Screen.WindowHeight, Screen.MinSize, Screen.MaxSize);
                WindowState = LoadWindowState(registry, EDIT + STATE);

                // Section Width
                var editWidth = SystemRegistry.GetDouble(registry, EDIT + SPLIT, Screen.SectionWidth, Screen.MinSize, Screen.MaxSize);
                // Sets a fixed pixel width. AdjustSectionWidths later adds the edit control's
                // extra width to it.
                cdEdit.Width = new GridLength(editWidth);
            }
            finally
            {
                registry?.Close();
            }
        }

        private void SaveWindowPosition()
        {
            const string EDIT = "Edit";
            const string HEIGHT = "_Height";
            const string WIDTH = "_Width";
            const string SPLIT = "_Split";
            const string STATE = "_State";

            var registry = Registry.CurrentUser.CreateSubKey(SystemRegistry.RegistryPath);

            try
            {
                // Window Position
                SystemRegistry.Set(registry, EDIT + WIDTH, Width);
                SystemRegistry.Set(registry, EDIT + HEIGHT, Height);
                // The window state is stored as an int; LoadWindowState casts it back.
                SystemRegistry.Set(registry, EDIT + STATE, (int)WindowState);
                // The edit column's actual width is stored, and LoadWindowPosition restores it as
                // the fixed width on the next open.
                SystemRegistry.Set(registry, EDIT + SPLIT, cdEdit.ActualWidth);
            }
            finally
            {
                registry?.Close();
            }
        }

        internal static WindowState LoadWindowState(RegistryKey registry, string registryValue)
        {
            // Falls back to Normal when no value is stored.
            int registryIntValue = SystemRegistry.GetInt(registry, registryValue, (int)WindowState.Normal);
            var registryState = (WindowState)registryIntValue;

            // Prevent the retrieved state from crashing
            if (registryState == WindowState.Minimized) return WindowState.Normal;

            // Any stored value other than Minimized is returned after the cast without further
            // checks.
            return registryState;
        }

        private void BaseWindow_Closing(object sender, CancelEventArgs e)
        {
            // With no unsaved changes the window closes without a prompt.
            if(!ViewModel.HasUnsavedChanges())
            {
                return;
            }

            // Ask whether to save
            var result = MessageBoxHelper.Question(this, Template.MSG_WARNING_SAVE, Template.CONFIRMATION) ?? Template.CANCEL;

            if(result == "Save(S)")
            {
                // After Save the close is not cancelled, so the window still closes.
                Save();
                return;
            }

            // Any answer other than the two handled here lets the window close without saving.
            if(result == Template.CANCEL) e.Cancel = true;
        }

        private void BaseWindow_Closed(object sender, EventArgs e)
        {
            // Handlers are detached first, then the view model is cleaned up, then the final size
            // and split are written to the registry.
            SetEventHandlers(false);

            ViewModel.Cleanup();
            SaveWindowPosition();
        }

        private void TeRemark_SourceUpdated(object sender, DataTransferEventArgs e)
        {
            // Null when EditValue is not a string.
            var remark = (teRemark.EditValue as string);
            ViewModel.UpdateRemark(remark);
        }

        private void BbiChangeStatus_ItemClick(object sender, ItemClickEventArgs e)
        {
            var balancingStatus = ViewModel.FreightSoaData.Status;
            // Works as a toggle: any status other than Open goes back to Open, and Open goes to
            // Issued only after the balance check below.
            if(balancingStatus != BalancingStatus.Open)
            {
                ViewModel.UpdateStatus(BalancingStatus.Open);
                return;
            }

            // When opened, change to issued
            ViewModel.CommitEdit();

            // A missing amount counts as 0 and needs no confirmation. A balance of 1500 asks the
            // user to confirm issuing with that amount, formatted with FORMAT_AMOUNT.
            var balance = ViewModel.FreightSoaData.Summary.Balance.Amount.GetValueOrDefault();
            if(balance != 0 && !MessageBoxHelper.Confirm(this, string.Format(Template.MSG_CONFIRM_ISSUE_WITH_BALANCE, balance.ToString(Template.FORMAT_AMOUNT)))) return;

            ViewModel.UpdateStatus(BalancingStatus.Issued);
        }

        private void TcTab_SelectionChanging(object sender, TabControlSelectionChangingEventArgs e)
        {
            if(DesignerProperties.GetIsInDesignMode(this)) return;
            // The first selection, which has no previous tab, is never blocked.
            if(e.OldSelectedItem == null) return;
            if(e.NewSelectedItem != tiInvoice) return;
            if(ViewModel.FreightSoaData.Items.Any()) return;

            // Blocks the Invoice tab while the item has no invoice entries and tells the user why.
            e.Cancel = true;
            MessageBoxHelper.Show(this, Template.MSG_NO_INVOICE);
        }

        private void TcTab_SelectionChanged(object sender, TabControlSelectionChangedEventArgs e)
        {
            // Skips output changes when ChangeCurrentTab has already set the tab to match
            // FullItemVM.
            if(isTabChanging) return;

            if(DesignerProperties.GetIsInDesignMode(this)) return;
            if(e.NewSelectedItem == tiEdit)
            {
                if (e.OldSelectedItem == tiInvoice)
                {
                    // Returning to Edit from Invoice shows the edit output again.
                    ViewModel.SelectOutput(ViewModel.EditVM.OutputVM);
                }
            }
            else if(e.NewSelectedItem == tiInvoice)
            {
                if (e.OldSelectedItem == tiEdit)
                {
                    // Going from Edit to Invoice shows the most recent output, or null when the
                    // list is empty.
                    ViewModel.SelectOutput(ViewModel.Outputs.LastOrDefault());
                }
            }
        }

        private void ChangeCurrentTab()
        {
            isTabChanging = true;
            try
            {
                // Picks Edit when FullItemVM is the edit output and Invoice for any other output.
                tcTab.SelectedItem = ViewModel.FullItemVM == ViewModel.EditVM.OutputVM ? tiEdit : tiInvoice;
            }
            finally
            {
                isTabChanging = false;
            }
        }

        private void BtnNewInvoice_Click(object sender, RoutedEventArgs e)
        {
            CreateNewInvoice();
        }

        private void BbiIssue_ItemClick(object sender, ItemClickEventArgs e)
        {
            CreateNewInvoice();
        }

        private void CreateNewInvoice()
        {
            // The dialog works on the current FreightSoaData. The callback adds the invoice, then
            // moves to the tab that matches the resulting output.
            var dialog = new FreightSoaInvoiceDialog(ViewModel.FreightSoaData, WindowOwner.Create(this, WindowStartupLocation.CenterOwner));
            FocusTabItem();

            WindowHelper.ShowDialog(dialog, () =>
            {
                var info = (FreightSoaInvoiceInfo)dialog.Info;

                ViewModel.AddInvoiceAndUpdateViewUpdateOutputControl(info);
                ChangeCurrentTab();
            });
        }

        private void UcFreightSoaOutput_OutputClick(object sender, FreightSoaOutputType type)
        {
            // When called back before edit control is created
            if(!ucFreightSoaEdit.IsLoaded) return;

            // Selects the edit section for the clicked output type and scrolls to it.
            ucFreightSoaEdit.ClickAndScrollTop(type);
        }

        private void UcFreightSoaInvoiceList_DeleteLatestInvoiceClick(object sender, EventArgs e)
        {
            // Pending edits are committed before the confirmation, so the removal works on current
            // data.
            ViewModel.CommitEdit();
            if(!MessageBoxHelper.Confirm(this, Template.MSG_CONFIRM_DELETE_LATEST_INVOICE)) return;

            // If no outputs remain after the removal, the Edit tab is selected because the Invoice
            // tab has nothing to show.
            ViewModel.RemoveLatestInvoiceAndUpdateViewUpdateOutputControl();

            // Switch to the Edit tab after the latest invoice is deleted
            if(!ViewModel.Outputs.Any()) tcTab.SelectedItem = tiEdit;
        }

        public void ShowItem(string itemId)
        {
        }

        private void ViewModel_BalancingUnlocked(object sender, EventArgs e)
        {
            // The edit button flashes to signal that editing may be possible now. The message
            // callback brings this window to the front.
            btnEdit.IsTwinkling = true;
            var message = string.Format(Template.MSG_BALANCING_UNLOCKED, Template.EDIT_MODE);
            WindowHelper.ShowFinalWindowWithCustomCaption(message, General.WARNING, () =>
                        Activate());
        }

        private void BtnEdit_Click(object sender, RoutedEventArgs e)
        {
            TryEditMode();
        }

        private void TryEditMode()
        {
            // Stops the flashing started by ViewModel_BalancingUnlocked.
            btnEdit.IsTwinkling = false;

            ViewModel.LoadItem(ViewModel.FreightSoaData.Id, WorkbookOpenType.FromDatabase);
            // Reloading re-evaluates the lock; if the item opened in a mode other than ReadOnly,
            // editing is allowed and nothing more is shown.
            if(ViewModel.LockInfo.OpenType != WorkbookOpenType.ReadOnly) return;

            var message = BalancingLockHelper.GetMessage(ViewModel.FreightSoaData.Status, ViewModel.LockInfo);

            // When another user holds the lock, the user can confirm a close request, which the
            // view model sends to that user.
            if(ViewModel.LockInfo.ErrorCode == BalancingLockError.LOCKED_BY_OTHER)
            {
                // ask to terminate
                var question = string.Format(Template.MSG_SEND_CLOSE_REQUEST, ViewModel.LockInfo.LockUserName, Template.FREIGHT_SOA);
                if(!MessageBoxHelper.Confirm(this, string.Concat(message, Template.PARAGRAPH, question))) return;

                ViewModel.SendCloseRequest();
                return;
            }

            if(ViewModel.LockInfo.ErrorCode == BalancingLockError.NOT_EXISTS)
            {
                // Only shows the message. This method does not close the window itself.
                MessageBoxHelper.Show(this, string.Concat(message, Template.PARAGRAPH, General.MSG_WINDOW_WILL_BE_CLOSED));
                return;
            }

            MessageBoxHelper.Show(this, message);
        }

        private void ViewModel_BalancingClosingRequestReceived(string sendUserName)
        {
            const string OK = "Close Soa";

            var message = string.Format("{0} is trying to close this window. Please close this window.", sendUserName, OK);
            // No caption is passed. The callback calls WindowHelper.ShowMinimized with false on
            // this window.
            WindowHelper.ShowFinalWindowWithCustomCaption(
                message,
                null,
                () => WindowHelper.ShowMinimized(this, false));
        }

        private void PaymentDetails_Click(object sender, RoutedEventArgs e)
        {
            // While the details window is visible it is brought back instead of being replaced.
            if (paymentDetailWindow?.IsVisible == true)
            {
                WindowHelper.ShowMinimized(paymentDetailWindow, false);
                return;
            }
            // The new window gets this window's view model and is shown without blocking.
            paymentDetailWindow = new PaymentDetailWindow(WindowOwner.Create(this, WindowStartupLocation.CenterOwner), ViewModel);
            paymentDetailWindow.Show();
        }

        void IPortalListItemWindow.ForceClose()
        {
            WindowHelper.ForceClose(this);
        }
    }
}
