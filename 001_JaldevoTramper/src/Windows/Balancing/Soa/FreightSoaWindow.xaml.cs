/*
 * Hosts the editing window for a freight statement of account and the invoices it holds, passing
 * almost every ribbon, list, grid and third-party action to a FreightSoaVM. Load or CreateNew
 * prepares the view model, then the constructor restores the saved layout from the current-user
 * registry and sets DataContext. The view-model event handlers are attached on Loaded and detached
 * on Closed, which also writes the layout back and disposes the view model. Saves, status and step
 * changes and deletion raise SoaChanged. Closing first asks about unsaved data and then lets
 * SoaClosing subscribers cancel.
 */
using DevExpress.Xpf.Ribbon;
using DevExpress.XtraPrinting;
using Microsoft.Win32;
using Jaldevo.App.Controls;
using Jaldevo.App.Data;
using Jaldevo.App.Utilities;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Controls.Balancing;
using Jaldevo.Tramper.Controls.Balancing.Invoice;
using Jaldevo.Tramper.Controls.Balancing.Settlement;
using Jaldevo.Tramper.Controls.Balancing.Soa;
using Jaldevo.Tramper.Converters.Balancing;
using Jaldevo.Tramper.Dialogs.Currency;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace Jaldevo.Tramper.Windows.Balancing.Soa
{
    public partial class FreightSoaWindow : BaseWindow, IPortalListItemWindow
    {

        #region 프로퍼티

        /// <summary>
        /// The cast throws if DataContext holds another type. While DataContext is still null, for
        /// example during LoadWindowLayout in the constructor, it returns null, which is why the
        /// public properties below use null-conditional access.
        /// </summary>
        private FreightSoaVM ViewModel => (FreightSoaVM)DataContext;

        public ISoa Soa => ViewModel?.FreightSoa;

        /// <summary>
        /// A null SoaId means the record has never been stored. Save and ChangeStatus test it to
        /// decide whether a folder must first be chosen through ShowSaveNewWindow.
        /// </summary>
        public int? SoaId => ViewModel?.FreightSoa?.no;

        public int? FolderIdForSaveNew { get; set; }

        /// <summary>
        /// Set only after a delete with no failures, just before the window closes, so owners can
        /// tell a delete from an ordinary close.
        /// </summary>
        public bool IsDeleted { get; private set; }

        #endregion

        /// <summary>
        /// Handed unchanged to the invoice currency rate dialog and may be null, the default of
        /// both factory methods.
        /// </summary>
        private readonly string defaultSubCurrency;
        /// <summary>
        /// Stays false until the deferred work in WFreightSoa_Shown has widened the columns. Until
        /// then Grid_SizeChanged does not recompute the detail column's MaxWidth from widths that
        /// are not yet adjusted.
        /// </summary>
        private bool isShown;

        #region 이벤트

        /// <summary>
        /// Raised only after an operation reports success, or after a step change request, so
        /// listeners can refresh their view of the record.
        /// </summary>
        public event EventHandler SoaChanged;
        /// <summary>
        /// Subscribers get their own CancelEventArgs. Setting Cancel on it cancels the window
        /// close.
        /// </summary>
        public event EventHandler<CancelEventArgs> SoaClosing;

        #endregion

        #region 생성자 및 관련 메서드

        /// <summary>
        /// The view model loads the stored record before the window exists, so the load and lock
        /// results are ready when ContentRendered checks them.
        /// </summary>
        public static FreightSoaWindow Load(int soaId, int? invoiceId, WorkbookOpenType openType, WindowPosition windowPosition, string defaultSubCurrency = null)
        {
            var viewModel = new FreightSoaVM();
            viewModel.LoadFreightSoaRequested(soaId, invoiceId, openType);
            return new FreightSoaWindow(viewModel, defaultSubCurrency, windowPosition);
        }

        /// <summary>
        /// Builds an unsaved record from the given data. SoaId stays null until the first save
        /// supplies a folder.
        /// </summary>
        public static FreightSoaWindow CreateNew(FreightSoa soa, List<FreightSoaInvoice> invoices, WindowPosition windowPosition, string defaultSubCurrency = null)
        {
            var viewModel = new FreightSoaVM();
            viewModel.CreateFreightSoaRequested(soa, invoices);
            return new FreightSoaWindow(viewModel, defaultSubCurrency, windowPosition);
        }

        /// <summary>
        /// InitializeComponent must run first because LoadWindowLayout sizes cdDetail, which the
        /// XAML creates. DataContext is assigned last, so ViewModel is null while the layout is
        /// restored.
        /// </summary>
        public FreightSoaWindow(FreightSoaVM viewModel, string defaultSubCurrency, WindowPosition windowPosition)
        {
            InitializeComponent();
            LoadWindowLayout();
            this.defaultSubCurrency = defaultSubCurrency;
            WindowStateHelper.SetStartupLocationWithPosition(windowPosition, this);
            this.DataContext = viewModel;
        }

        /// <summary>
        /// Closes through CloseWithoutConfirmation, a base-class call, so no save prompt is shown.
        /// </summary>
        void IPortalListItemWindow.ForceClose()
        {
            CloseWithoutConfirmation();
        }

        #endregion

        #region 윈도우 크기 저장

        /// <summary>
        /// CreateSubKey opens the settings key, or creates it on first run, then reads window
        /// width, detail column width, window state and height from it.
        /// </summary>
        private void LoadWindowLayout()
        {
            using (RegistryKey registry = Registry.CurrentUser.CreateSubKey(RegistryHelper.GetWindowSettingPath()))
            {
                Width = RegistryHelper.GetDoubleValue(registry, "FreightSoaWindowWidth", 107, 0, 12);
                cdDetail.Width = new GridLength(RegistryHelper.GetDoubleValue(registry, "FreightSoaWindowDetailWidth", 62, 0, 12));
                WindowState = GetWindowState(registry, "FreightSoaWindowState");
                Height = RegistryHelper.GetDoubleValue(registry, "FreightSoaWindowHeight", 108, 0, 12);
            }
        }

        /// <summary>
        /// Runs from Closed. The detail column is stored by ActualWidth, so a width changed by
        /// dragging the splitter is what gets restored next time.
        /// </summary>
        private void SaveWindowLayout()
        {
            using (RegistryKey registry = Registry.CurrentUser.CreateSubKey(RegistryHelper.GetWindowSettingPath()))
            {
                RegistryHelper.SetValue(registry, "FreightSoaWindowWidth", (double?)Width);
                RegistryHelper.SetValue(registry, "FreightSoaWindowHeight", (double?)Height);
                RegistryHelper.SetValue(registry, "FreightSoaWindowDetailWidth", (double?)cdDetail.ActualWidth);
                RegistryHelper.SetValue(registry, "FreightSoaWindowState", (int?)(int)WindowState);
            }
        }

        /// <summary>
        /// Minimized is mapped to Normal so the window never reopens minimized. A stored 1
        /// (Minimized) yields Normal, while a stored 2 (Maximized) is returned unchanged.
        /// </summary>
        internal static WindowState GetWindowState(RegistryKey registry, string registryValue)
        {
            var windowState = (WindowState)RegistryHelper.GetIntValue(registry, registryValue, 0);
            if (windowState == WindowState.Minimized)
            {
                return WindowState.Normal;
            }

            return windowState;
        }

        #endregion

        #region 윈도우 이벤트

        /// <summary>
        /// The view model is only subscribed at run time. In the designer there is no FreightSoaVM
        /// in DataContext to attach to.
        /// </summary>
        private void WFreightSoa_Loaded(object sender, RoutedEventArgs e)
        {
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                SetEventHandlers(true);
            }
        }

        /// <summary>
        /// The same method is used with true on Loaded and false on Closed. Local functions form
        /// delegates with the same target and method each time, so the removals match the earlier
        /// additions.
        /// </summary>
        private void SetEventHandlers(bool attach)
        {
            if (attach)
            {
                ViewModel.RefreshRequestReceived += ViewModel_RefreshRequestReceived;
                ViewModel.FocusToCloseEditorRequestReceived += ViewModel_FocusToCloseEditorRequestReceived;
                ViewModel.SoaClosingRequestReceived += ViewModel_SoaClosingRequestReceived;
            }
            else
            {
                ViewModel.RefreshRequestReceived -= ViewModel_RefreshRequestReceived;
                ViewModel.FocusToCloseEditorRequestReceived -= ViewModel_FocusToCloseEditorRequestReceived;
                ViewModel.SoaClosingRequestReceived -= ViewModel_SoaClosingRequestReceived;
            }

            void ViewModel_FocusToCloseEditorRequestReceived()
            {
                ucFreightSoaInvoiceOutput.ChangeFocusToCloseEditor();
            }

            // Shows which user asked for this record to be closed. The callback passed along
            // clears Topmost.
            void ViewModel_SoaClosingRequestReceived(string sendUserName)
            {
                var msgTip = string.Format(Properties.Resources.MessageCloseSoaSocket, sendUserName, Properties.Resources.LinkRequestHistory);
                ShowQuestionWith(msgTip, null, () => Topmost = false);
            }
        }

        /// <summary>
        /// Re-enables the edit button that TryEditMode disabled and invites the user to try edit
        /// mode again. The callback activates this window.
        /// </summary>
        private void ViewModel_RefreshRequestReceived(object sender, EventArgs e)
        {
            btnEdit.IsEnabled = true;
            var message = string.Format(Properties.Resources.MessageEditModeAvailableFormat, Properties.Resources.LinkTryEditMode);
            var title = LocalizationHelper.GetString(UIText.TitleNotice);
            ShowQuestionWith(message, title, () => Activate());
        }

        /// <summary>
        /// Posted at Loaded priority so the child controls have measured ExtraWidth and the columns
        /// have real ActualWidth. With extras of 20 and 30, both columns grow by their own extra
        /// and the window by 50. The output column keeps star sizing so it still absorbs resizing.
        /// </summary>
        private void WFreightSoa_Shown(object sender, EventArgs e)
        {
            Dispatcher.BeginInvoke(new Action(() =>
            {
                var detailExtraWidth = ucSoaInvoiceDetail.ExtraWidth;
                var outputExtraWidth = ucFreightSoaInvoiceOutput.ExtraWidth;
                cdDetail.Width = new GridLength(cdDetail.ActualWidth + detailExtraWidth);
                cdOutput.Width = new GridLength(cdOutput.ActualWidth + outputExtraWidth, GridUnitType.Star);
                RefreshSectionMaxSize();
                Width = Width + (detailExtraWidth + outputExtraWidth);
                isShown = true;
                UpdateLayout();
            }), DispatcherPriority.Loaded);
        }

        /// <summary>
        /// Caps the detail column at the grid's width minus the output and splitter columns and a
        /// fixed margin, so dragging the splitter cannot push the output section out of view.
        /// </summary>
        private void RefreshSectionMaxSize()
        {
            cdDetail.MaxWidth = gMain.ActualWidth - cdOutput.ActualWidth - cdSplitter.ActualWidth - 7;
        }

        /// <summary>
        /// A load failure is reported only in edit mode. The message is deferred so it appears over
        /// an already rendered window.
        /// </summary>
        private void WFreightSoa_ContentRendered(object sender, EventArgs e)
        {
            if (ViewModel.IsEditMode)
            {
                if (ViewModel.LoadResult.HasFailure)
                {
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        ShowMessage(Properties.Resources.MessageExistLoadFailed);
                    }), DispatcherPriority.Loaded);
                }
            }
        }

        /// <summary>
        /// A null dialog result counts as Cancel. Yes saves, and if Save returns false the close is
        /// cancelled. No returns at once, so the window closes without SoaClosing being raised.
        /// Cancel keeps the window open.
        /// </summary>
        private void WFreightSoa_Closing(object sender, CancelEventArgs e)
        {
            if (ViewModel.SoaDataChanged)
            {
                string dialogResult = ShowMessageWithCancel(Properties.Resources.MessageClose, Properties.Resources.TitleQuestionToSaveSoa) ?? UIText.ShowInvoiceMessageBoxCancelText;
                switch (dialogResult)
                {
                    case UIText.ShowInvoiceMessageBoxYesText:
                        // Falls through to SoaClosing after saving; if the folder for a new record
                        // is not chosen, closing is cancelled.
                        if (!Save())
                        {
                            e.Cancel = true;
                            return;
                        }
                        break;
                    case UIText.ShowInvoiceMessageBoxNoText:
                        return;
                    case UIText.ShowInvoiceMessageBoxCancelText:
                        e.Cancel = true;
                        return;
                }
            }

            // A fresh argument object means subscribers decide only on their own. Any of them
            // setting Cancel is copied to e below.
            CancelEventArgs clone = new CancelEventArgs();

            if (SoaClosing != null)
            {
                SoaClosing(sender, clone);
            }

            if (clone.Cancel)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Handlers are detached before Dispose so no view-model event reaches this window after
        /// the view model is torn down.
        /// </summary>
        private void WFreightSoa_Closed(object sender, EventArgs e)
        {
            SetEventHandlers(false);
            SaveWindowLayout();
            ViewModel.Dispose();
        }

        private void WFreightSoa_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // With Alt held, WPF reports Key.System and puts the real key in SystemKey, so Alt+F5
            // also reloads. Marking it handled keeps child controls from acting on F5.
            var key = e.Key == Key.System ? e.SystemKey : e.Key;
            if (key == Key.F5)
            {
                e.Handled = true;

                Reload();
            }
        }

        #endregion

        #region 컨트롤 이벤트

        private void RcMenu_ToolbarCustomizationMenuShowing(object sender, ToolbarCustomizationMenuShowingEventArgs e)
        {
            // Cancelling suppresses the ribbon toolbar's customization menu entirely.
            e.Cancel = true;
        }
        #endregion

        #region 포커스 관련 메서드

        /// <summary>
        /// Commits any open cell editor in the tab control so the view model sees the last typed
        /// value before a command reads it.
        /// </summary>
        private void ChangeFocusToCloseEditor()
        {
            GridControlHelper.ChangeFocusToCloseEditor(tcTab);
        }

        #endregion

        #region 첫번째 Section - Home

        #region 컨트롤 이벤트

        #region 기본화면

        private void BbiSave_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            ChangeFocusToCloseEditor();
            Save();
        }

        /// <summary>
        /// An existing record is saved in place with a null folder and counted as saved. A new
        /// record goes through ShowSaveNewWindow, whose callback saves into the chosen folder, and
        /// that call's result decides success. SoaChanged fires only on success, and the result
        /// also drives the Closing prompt.
        /// </summary>
        private bool Save()
        {
            bool isSaved = false;
            if (SoaId.HasValue)
            {
                ViewModel.RequestSaveData(null);
                isSaved = true;
            }
            else
            {
                isSaved = ShowSaveNewWindow((int folderIdForSaveNew) => ViewModel.RequestSaveData(folderIdForSaveNew));
            }

            if (isSaved)
            {
                SoaChanged?.Invoke(this, EventArgs.Empty);
            }

            return isSaved;
        }
        
        #endregion


        private void BbiReload_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            ChangeFocusToCloseEditor();
            Reload();
        }

        /// <summary>
        /// Does nothing for an unsaved record, or when there are changes and the user declines to
        /// discard them. Otherwise it reloads with UpdateWorkbook and keeps the current invoice
        /// selected when there is one.
        /// </summary>
        private void Reload()
        {
            ChangeFocusToCloseEditor();

            if (SoaId == null 
                || (ViewModel.SoaDataChanged && ShowQuestion(Properties.Resources.MessageQuestionForIgnoreChanges) == false))
            {
                return;
            }

            ViewModel.LoadFreightSoaRequested(ViewModel.FreightSoa.no.Value, ViewModel.SelectedInvoice?.Invoice.no, WorkbookOpenType.UpdateWorkbook);
        }

        /// <summary>
        /// EndEdit commits pending edits before the confirmation. RequestDelete returns pairs whose
        /// second item carries IsSuccess and Exception, and only the first failure is shown. On
        /// success the Closing handler is removed so the unsaved-changes prompt cannot appear for a
        /// deleted record.
        /// </summary>
        private void BbiDelete_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            ViewModel.EndEdit();

            if (ShowQuestion(Properties.Resources.MessageDelete) == false) return;

            var failureResults = ViewModel.RequestDelete().Where(r => r.Item2.IsSuccess == false).ToList();
            if (failureResults.Any())
            {
                ShowChangedExceptionMessage(this, failureResults[0].Item2.Exception);
                return;
            }

            IsDeleted = true;
            Closing -= WFreightSoa_Closing;
            ShowMessage(Properties.Resources.MessageDeleted);
            SoaChanged?.Invoke(this, EventArgs.Empty);
            Close();
        }

        #region 운임청구서

        /// <summary>
        /// The dialog receives a copy of the selected invoice, so its values reach the view model
        /// only through the callback. It is read-only outside edit mode. When multi-currency is on,
        /// the chosen main currency is applied to all invoices before the rate data.
        /// </summary>
        private void BbiMultiCurrency_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            var invoiceItem = ViewModel.SelectedInvoice;
            if (invoiceItem == null)
            {
                ShowMessage(UIText.ShowInvoiceCurrencyMessageBoxSelectInvoice);
                return;
            }

            ChangeFocusToCloseEditor();

            var canModifyMainCurrency = ViewModel.UseMultiCurrency;

            CurrencyRateDialog dialog = null;

            dialog = CurrencyRateDialog.CreateInvoiceCurrencyRateDialog(this.GetForegroundWindow(WindowStartupLocation.CenterOwner), invoiceItem.CopyTo(), defaultSubCurrency, ViewModel.IsEditMode == false, canModifyMainCurrency);
            dialog.ShowDialog(() =>
            {
                if (canModifyMainCurrency)
                {
                    ViewModel.ChangeAllCurrencyByMain(dialog.MainCurrency);
                }

                ViewModel.ChangeCurrency(dialog.CurrencyRateData);
            });
        }

        #region 인쇄 및 내보내기 버튼

        /// <summary>
        /// IsDialogShown stays true while the preview is open. The finally block resets it even if
        /// building the report throws.
        /// </summary>
        private void BbiPrint_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            ChangeFocusToCloseEditor();

            ViewModel.IsDialogShown = true;
            try
            {
                ShowPrintPreview(ViewModel.SelectedInvoice.CreateReport(), 100);
            }
            finally
            {
                ViewModel.IsDialogShown = false;
            }
        }

        private void BbiExport_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            ChangeFocusToCloseEditor();

            ViewModel.IsDialogShown = true;
            try
            {
                ShowExportWindow(ViewModel.SelectedInvoice.CreateReport(), exportFormat: ExportFormat.Pdf, showExportLogo: true);
            }
            finally
            {
                ViewModel.IsDialogShown = false;
            }

        }

        /// <summary>
        /// Exports the selected invoice as PDF and attaches it to a new mail, with a file name
        /// built from the freight statement title.
        /// </summary>
        private void BbiSend_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            ChangeFocusToCloseEditor();

            ViewModel.IsDialogShown = true;
            try
            {
                ShowExportAndAttachToMail(this, ViewModel.SelectedInvoice.CreateReport(), string.Format(UIText.ExportInvoiceFileNameFormat, Properties.Resources.TitleFreightSoa), null, ExportFormat.Pdf, true);
            }
            finally
            {
                ViewModel.IsDialogShown = false;
            }

        }
        #endregion

        #endregion

        #region 첫 번째 Section - 컨트롤 이벤트

        private void BbiIncDecimal_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            ChangeFocusToCloseEditor();
            ViewModel.IncDecimal();
        }

        private void BbiDecDecimal_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            ChangeFocusToCloseEditor();
            // The name RedDecimal is used as it stands. Like IncDecimal it closes the editor first
            // so the new precision applies to committed values.
            ViewModel.RedDecimal();
        }

        /// <summary>
        /// The settlement tab is selected whenever the balance is non-zero, even if the user
        /// declines. A balance of 150.5 asks first: Yes sets Final and shows settlement, while No
        /// leaves the step unchanged but still shows settlement.
        /// </summary>
        private void BbiFinal_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            ChangeFocusToCloseEditor();

            var balanceAmount = ViewModel.BalanceAmount;
            if (ConfirmFinalWithBalance(balanceAmount))
            {
                ChangeStep(BalancingStep.Final);
            }

            if (balanceAmount != 0.0)
            {
                tcTab.SelectedItem = tiSettlement;
            }
        }

        /// <summary>
        /// The comparison with 0.0 is exact, so only a balance of exactly zero skips the question
        /// and returns true.
        /// </summary>
        private bool ConfirmFinalWithBalance(double balance)
        {
            if (balance != 0.0)
            {
                return ShowQuestion(Properties.Resources.MessageQuestionFinalWithBalance, balance.ToString(UIText.AmountFormat));
            }

            return true;
        }

        private void BbiActive_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            ChangeFocusToCloseEditor();
            ChangeStep(BalancingStep.Active);
        }

        /// <summary>
        /// SoaChanged is raised right after the request, without checking whether the step actually
        /// changed.
        /// </summary>
        private void ChangeStep(BalancingStep step)
        {
            ViewModel.RequestChangeStep(step);
            SoaChanged?.Invoke(this, EventArgs.Empty);
        }

        private void BtnReadOnlyBarEdit_Click(object sender, RoutedEventArgs e)
        {
            TryEditMode();
        }

        /// <summary>
        /// The edit button stays disabled until RefreshRequestReceived enables it again. Any open
        /// type other than ReadOnly means the lock was taken. Otherwise a lock held by another user
        /// offers to ask that user to close, an awaiting task adds its explanation, and any other
        /// result shows the lock message alone.
        /// </summary>
        private void TryEditMode()
        {
            btnEdit.IsEnabled = false;
            ViewModel.LoadFreightSoaRequested(ViewModel.FreightSoa.no.Value, ViewModel.SelectedInvoice?.Invoice.no, WorkbookOpenType.UpdateWorkbook);

            if (ViewModel.WorkbookLockResult.OpenType != WorkbookOpenType.ReadOnly)
            {
                return;
            }

            var lockMessage = WorkbookLockHelper.GetLockMessage(ViewModel.FreightSoa.name, ViewModel.WorkbookLockResult);
            if (ViewModel.WorkbookLockResult.ResultCode == WorkbookLockResultCode.LockedByOtherUser)
            {
                var question = lockMessage + UIText.NewLine + string.Format(Properties.Resources.TryEditModeRequestCloseFormat, ViewModel.WorkbookLockResult.LockUserName, Properties.Resources.LinkRequestHistory);
                if (ShowQuestion(question))
                {
                    ViewModel.RequestCloseWorkbookLock();
                }
                return;
            }

            if (ViewModel.WorkbookLockResult.ResultCode == WorkbookLockResultCode.AwaitingTask)
            {
                ShowMessage(lockMessage + UIText.NewLine + LocalizationHelper.GetString(Properties.Resources.TryEditModeAwaitingTaskType));
                return;
            }

            ShowMessage(lockMessage);
        }

        private void BtnEditInvalidInvoice_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.RequestInvalidInvoice();
        }
        #endregion
        #endregion

        #endregion

        #region 두 번째 Section - Balancing

        #region 컨트롤 이벤트

        /// <summary>
        /// Runs only after WFreightSoa_Shown has finished, so MaxWidth is computed from the
        /// adjusted column widths.
        /// </summary>
        private void Grid_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (isShown)
            {
                RefreshSectionMaxSize();
            }
        }

        /// <summary>
        /// OldSelectedItem is null on the first selection, so IsOnInvoiceTabPage changes only on
        /// real tab switches after load. Selecting settlement always asks the view model to prepare
        /// that page.
        /// </summary>
        private void TcTab_SelectionChanged(object sender, DevExpress.Xpf.Core.TabControlSelectionChangedEventArgs e)
        {
            if (e.OldSelectedItem != null)
            {
                if (IsLoaded)
                {
                    ViewModel.IsOnInvoiceTabPage = e.NewSelectedItem == (object)tiInvoice;
                }
            }

            if (e.NewSelectedItem == (object)tiSettlement)
            {
                ViewModel.ShowSettlementTabPage();
            }
        }

        #endregion

        #region 운임청구서 Invoice

        /// <summary>
        /// Follows the same path as Save: an existing record changes status directly, and a new one
        /// needs a folder first. SoaChanged is raised only when the result is true.
        /// </summary>
        private bool ChangeStatus(InvoiceStatus status)
        {
            bool result = false;
            if (SoaId.HasValue)
            {
                result = ViewModel.ChangeStatus(status, null);
            }
            else
            {
                result = ShowSaveNewWindow((int folderIdForSaveNew) => ViewModel.ChangeStatus(status, folderIdForSaveNew));
            }

            if (result)
            {
                SoaChanged?.Invoke(this, EventArgs.Empty);
            }
            return result;
        }

        #endregion

        #region Invoice 리스트 - Invoice

        private void UcSoaInvoiceList_InvoiceSelected(object sender, ISoaInvoiceVM invoiceVM)
        {
            ViewModel.ChangeSelectedInvoice((FreightSoaInvoiceVM)invoiceVM);
        }

        /// <summary>
        /// Finds the invoice whose no equals invoiceId. An unknown id, or a match that is not a
        /// FreightSoaInvoiceVM, leaves the selection unchanged.
        /// </summary>
        public void ChangeSelectedInvoice(int invoiceId)
        {
            var targetItemVM = ViewModel.Invoices.FirstOrDefault((viewModel) =>
            {
                return viewModel.Invoice.no == invoiceId;
            }) as FreightSoaInvoiceVM;

            if (targetItemVM == null)
            {
                return;
            }

            ViewModel.ChangeSelectedInvoice(targetItemVM);
        }

        private void UcSoaInvoiceList_DeleteInvoiceClick(object sender, EventArgs e) => DeleteInvoice();

        /// <summary>
        /// Outside edit mode it only explains why nothing happens. Otherwise the selected invoice
        /// is deleted after confirmation.
        /// </summary>
        private void DeleteInvoice()
        {
            if (ViewModel.IsEditMode == false)
            {
                ShowMessage(Properties.Resources.MessageReadOnlyMode);
                return;
            }

            if (ShowQuestion(Properties.Resources.MessageDelete) == false)
            {
                return;
            }

            ViewModel.RequestDeleteInvoice();

        }

        #endregion

        #region 두 번째 Section - 하단부

        #region Invoice - Note, Third Party Cost

        private void TeRemark_LostFocus(object sender, RoutedEventArgs e)
        {
            // The note is pushed when the editor loses focus rather than on every keystroke. A
            // non-string EditValue arrives as null.
            ViewModel.DoActionWhenChangeNote(teRemark.EditValue as string);
        }

        #endregion

        #region Settlemtn

        private void UcSettlement_AddRowButtonClick(object sender, EventArgs e)
        {
            // The focused row handle is converted to a list index, as the grid may be sorted.
            ViewModel.AddSettlementDetailNewRow(ucSettlement.gSettlement.GetListIndexByRowHandle(ucSettlement.CurrentViewFocusedRowHandle));
        }

        private void UcSettlement_DeleteRowButtonClick(object sender, EventArgs e)
        {
            // The grid row handle becomes a list index because sorting can change row order. The
            // payable balance is recomputed after the delete so it reflects the remaining rows.
            ViewModel.DeleteSettlement(ucSettlement.gSettlement.GetListIndexByRowHandle(ucSettlement.CurrentViewFocusedRowHandle));
            ViewModel.DoCalculatePayableBalance();
        }

        private void UcSettlement_ValueChanged(object sender, EventArgs e)
        {
            ViewModel.DoCalculatePayableBalance();
        }
        #endregion

        #region Output

        private void UcFreightSoaInvoiceOutput_SelectedInvoiceViewTypeChanged(object sender, FreightSoaInvoiceViewType e)
        {
            // The detail panel rebuilds its items to match the view type chosen in the output
            // section.
            ucSoaInvoiceDetail.ReBuildViewItems(e);
        }

        #endregion

        #endregion

        #region Invoice 리스트 - 저장 전

        /// <summary>
        /// Only invoices whose view models report IsLoaded are included. Each is copied with
        /// CopyTo, so the list does not share view-model state.
        /// </summary>
        public List<FreightSoaInvoice> GetLoadedInvoices()
        {
            return ViewModel.Invoices.OfType<FreightSoaInvoiceVM>().Where(vm => vm.IsLoaded).Select(vm => vm.CopyTo()).ToList();
        }

        #endregion

        #region 버튼 클릭 이벤트

        /// <summary>
        /// InvoiceSaveRequested must run before HasInvalidInvoice is read. If any invoice is
        /// invalid, nothing is saved and the first invalid one is selected so the user can fix it.
        /// </summary>
        private void BtnSaveData_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.InvoiceSaveRequested();

            if (ViewModel.HasInvalidInvoice)
            {
                ShowMessage(Properties.Resources.SoaSaveNotBeSaveNotOutput);

                var invalidVM = ViewModel.Invoices
                    .FirstOrDefault((vm) =>
                    {
                        return vm.IsInvalid;
                    }) as FreightSoaInvoiceVM;

                if (invalidVM == null)
                {
                    return;
                }

                ViewModel.ChangeSelectedInvoice(invalidVM);
                return;
            }

            ViewModel.RequestSaveData(null);
        }

        private void BbiIssue_Click(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            ChangeFocusToCloseEditor();

            if (ChangeStatus(InvoiceStatus.Issued))
            {
                ShowMessage(Properties.Resources.OnChangeSoaStatusTip);
            }
        }

        private void BbiUnissue_Click(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            ChangeFocusToCloseEditor();
            // Only the last invoice may be unissued, and only while its status is Issued. Any
            // other selection gets an explanation and no status change.
            if (ViewModel.SelectedInvoice != ViewModel.LastInvoice
                || ViewModel.SelectedInvoice.Invoice.status != InvoiceStatus.Issued)
            {
                ShowMessage(Properties.Resources.MessageUnIssueForIssuedInvoice);
                return;
            }

            if (ChangeStatus(InvoiceStatus.Draft))
            {
                ShowMessage(Properties.Resources.OnChangeSoaStatusTip);
            }
        }
        #endregion

        #endregion

        #region 세 번째 Section - 메시지

        #region 컨트롤 이벤트

        private void BbiCreate_Click(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // After creating an invoice, focus moves to the balance currency field of the detail
            // panel.
            ViewModel.RequestCreateInvoice();
            ucSoaInvoiceDetail.SetFocusToBalanceCurrency();
        }

        #endregion

        #endregion

        #region 세 번째 Section - Third Party

        /// <summary>
        /// This and the following third-party handlers act on the selected invoice, which holds the
        /// cost rows, account names and VAT state the control edits.
        /// </summary>
        private void UcThirdParty_ApplyDuplicatedAccountsId(object sender, ItemRenamedEventArgs e)
        {
            ViewModel.SelectedInvoice.ApplyDuplicatedAccountsId(e.AccountIds, e.AccountNames, e.AccountTypes);
        }

        private bool UcThirdParty_IsExistDuplicatedAccountNames(string accountName)
        {
            return ViewModel.SelectedInvoice.IsExistDuplicatedAccountNames(accountName);
        }

        private void UcThirdParty_AddRowButtonClick(object sender, ThirdPartyDetailViewItem e)
        {
            ViewModel.SelectedInvoice.AddThirdPartyCostDetailNewRow(e);
        }

        private void UcThirdParty_DeleteRowButtonClick(object sender, ThirdPartyDetailViewItem e)
        {
            ViewModel.SelectedInvoice.DeleteThirdPartyCostDetail(rowItem: e);
        }

        /// <summary>
        /// The second tuple element has no name, so it is read as Item2.
        /// </summary>
        private void UcThirdParty_UseVatChanged(object sender, (ThirdPartyDetailViewItem rowItem, bool) e)
        {
            ViewModel.SelectedInvoice.SetVatStatus(rowItem: e.rowItem, value: e.Item2);
        }

        private void UcThirdParty_VatrateChanged(object sender, (ThirdPartyDetailViewItem rowItem, double?) e)
        {
            ViewModel.SelectedInvoice.UpdateVatrate(rowItem: e.rowItem, value: e.Item2);
        }

        private void UcThirdParty_AmountChanged(object sender, (ThirdPartyDetailViewItem rowItem, double?) e)
        {
            ViewModel.SelectedInvoice.UpdateAmount(rowItem: e.rowItem, value: e.Item2);
        }

        private void UcThirdParty_ExpenseAmountChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // A cleared editor gives a null NewValue, which passes through as a null expense
            // amount.
            double? value = (double?)e.NewValue;
            ViewModel.SelectedInvoice.UpdateExpenseAmount(newVal: value);
        }

        private void UcThirdParty_InvoiceInfoChanged(object sender, (ThirdPartyDetailViewItem item, Types.Balancing.Invoice.InvoiceInfo invoice) e)
        {
            ViewModel.SelectedInvoice.UpdateInvoiceAccount(rowItem: e.item, value: e.invoice);
        }
        #endregion
    }
};
