/*
 * Shows and edits one hire statement of account, held by a HireSoaVM, with its invoice list,
 * invoice detail, printable output and settlement tab. Load prepares the view model for a stored
 * SOA by id, and CreateNew prepares it for an unsaved SOA with given invoices; both hand it to the
 * constructor, which restores window placement and size before assigning it as DataContext. Ribbon
 * and child-control handlers first commit any open editor by moving focus, then delegate to the
 * view model, and raise SoaChanged after saves, step or status changes and deletion. Loaded
 * attaches view-model event handlers; Closing asks about unsaved changes and consults SoaClosing
 * subscribers; Closed detaches the handlers, stores sizes in the registry and disposes the view
 * model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Ribbon;
using DevExpress.XtraPrinting;
using Microsoft.Win32;
using Jaldevo.App.Data;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Controls.Balancing;
using Jaldevo.Tramper.Controls.Balancing.Settlement;
using Jaldevo.Tramper.Controls.Balancing.Soa;
using Jaldevo.Tramper.Dialogs.Currency;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Invoice;
using Jaldevo.Tramper.Types.Balancing.Settlement;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;
using Jaldevo.Tramper.Windows.Balancing.Invoice;

namespace Jaldevo.Tramper.Windows.Balancing.Soa
{
    /// <summary>
    /// HireSoaWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class HireSoaWindow : BaseWindow, IPortalListItemWindow
    {
        /// <summary>
        /// Passed to the currency rate dialog when the multi-currency button is clicked; null when
        /// the caller omits it.
        /// </summary>
        private readonly string? defaultSubCurrency;
        /// <summary>
        /// Becomes true only after the deferred layout work in WHireSoa_Shown finishes, so
        /// Grid_SizeChanged does not cap the detail column while widths are still being adjusted.
        /// </summary>
        private bool isShown = false;

        /// <summary>
        /// A null DataContext casts to null, which is why Soa and SoaId use null-conditional
        /// access; any other type would throw here.
        /// </summary>
        private HireSoaVM ViewModel => (HireSoaVM)DataContext;

        /// <summary>
        /// 선사 정산서에 대한 인터페이스
        /// </summary>
        public ISoa? Soa => ViewModel?.Soa;

        /// <summary>
        /// 선사 정산서 ID
        /// </summary>
        public int? SoaId => ViewModel?.Soa?.SoaId;

        /// <summary>
        /// 새로 저장할 때 사용할 폴더 ID
        /// </summary>
        public int? FolderIdForSaveNew { get; set; }

        /// <summary>
        /// 선사 정산서 데이터를 변경했다는 이벤트. 데이터를 저장하고 나서 사용
        /// </summary>
        public event EventHandler? SoaChanged;

        /// <summary>
        /// 선사 정산서를 닫는다는 이벤트
        /// </summary>
        public event EventHandler<CancelEventArgs>? SoaClosing;

        /// <summary>
        /// 선사 정산서가 삭제되었는지 여부
        /// </summary>
        public bool IsDeleted { get; private set; }

        /// <summary>
        /// 선사 정산서 창 생성
        /// </summary>
        /// <param name="soaId">선사 정산서 ID</param>
        /// <param name="invoiceId">인보이스 ID</param>
        /// <param name="openType">불러오기 타입</param>
        /// <param name="windowPosition">창 위치</param>
        public static HireSoaWindow Load(int soaId, int? invoiceId, WorkbookOpenType openType, WindowPosition windowPosition, string? defaultSubCurrency = null)
        {
            var viewModel = new HireSoaVM();
            // The view model is given the id, invoice id and open type before the window exists,
            // so bindings see loaded data as soon as the constructor sets DataContext.
            viewModel.SetId(soaId, invoiceId, openType);

            return new HireSoaWindow(viewModel, defaultSubCurrency, windowPosition);
        }

        /// <summary>
        /// 선사 정산서를 빈 값으로 만든다.
        /// </summary>
        /// <param name="soa">선사 정산서</param>
        /// <param name="invoices">인보이스 목록</param>
        /// <param name="windowPosition">창 위치</param>
        public static HireSoaWindow CreateNew(HireSoa soa, List<HireSoaInvoice> invoices, WindowPosition windowPosition, string? defaultSubCurrency = null)
        {
            var viewModel = new HireSoaVM();
            // Save and ChangeStatus later go through SaveNew whenever SoaId has no value, as for
            // an SOA not yet stored.
            viewModel.SetId(soa, invoices);

            return new HireSoaWindow(viewModel, defaultSubCurrency, windowPosition);
        }

        /// <summary>
        /// 선사 정산서 생성자
        /// </summary>
        public HireSoaWindow(HireSoaVM viewModel, string? defaultSubCurrency, WindowPosition windowPosition)
        {
            InitializeComponent();

            this.defaultSubCurrency = defaultSubCurrency;

            // Stored size and detail column width are applied after the position is restored, and
            // the view model is assigned last, after all layout setup.
            RestoreWindowPosition(windowPosition, this);
            LoadWindowSettings();

            DataContext = viewModel;
        }

        /// <summary>
        /// Explicit implementation, so it is reachable only through an IPortalListItemWindow
        /// reference.
        /// </summary>
        void IPortalListItemWindow.ForceClose()
        {
            this.ForceCloseWindow();
        }

        /// <summary>
        /// 레지스트리에 저장된 창 크기를 불러온다.
        /// </summary>
        private void LoadWindowSettings()
        {
            // CreateSubKey opens the key or creates it when absent, so the reads also run on a
            // first start with nothing stored.
            using (var registry = Registry.CurrentUser.CreateSubKey(WindowSettings.GetRegistryPath()))
            {
                Width = registry.GetDouble("HireSoaWindowWidth", 1600, 0, 10000);
                Height = registry.GetDouble("HireSoaWindowHeight", 900, 0, 10000);
                WindowState = GetWindowState(registry, "HireSoaWindowState");
                cdDetail.Width = new GridLength(registry.GetDouble("HireSoaDetailWidth", 900, 0, 10000));
            }
        }

        /// <summary>
        /// 레지스트리에 창 크기를 저장한다.
        /// </summary>
        private void SaveWindowSettings()
        {
            using (var registry = Registry.CurrentUser.CreateSubKey(WindowSettings.GetRegistryPath()))
            {
                // Actual sizes are stored, and the detail column is saved as a pixel width that
                // LoadWindowSettings restores as a pixel GridLength.
                registry.SetDouble("HireSoaWindowWidth", ActualWidth);
                registry.SetDouble("HireSoaWindowHeight", ActualHeight);
                registry.SetInt("HireSoaWindowState", (int)WindowState);
                registry.SetDouble("HireSoaDetailWidth", cdDetail.ActualWidth);
            }
        }

        /// <summary>
        /// Reads the stored state as an int, where a missing value gives 0 (Normal); Minimized is
        /// turned into Normal so a window never reopens minimized, while Maximized (2) is returned
        /// as stored.
        /// </summary>
        internal static WindowState GetWindowState(RegistryKey registry, string registryValue)
        {
            var windowState = (WindowState)registry.GetInt(registryValue, 0);
            if (windowState == WindowState.Minimized)
            {
                return WindowState.Normal;
            }

            return windowState;
        }

        private void WHireSoa_Loaded(object sender, RoutedEventArgs e)
        {
            // Skipped in the designer, where DataContext is not the view model set by the
            // constructor.
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                SetEventHandlers(true);
            }
        }

        /// <summary>
        /// 이벤트 핸들러를 연결하거나 연결 해제
        /// </summary>
        /// <param name="attach">이벤트 핸들러를 연결하는지 여부</param>
        private void SetEventHandlers(bool attach)
        {
            // Attach runs on Loaded and detach on Closed; removing the local handler works because
            // a new delegate for the same target and method compares equal to the attached one.
            if (attach)
            {
                ViewModel.EditableChanged += ViewModel_EditableChanged;
                ViewModel.SoaClosingRequestReceived += ViewModel_SoaClosingRequestReceived;
            }
            else
            {
                ViewModel.EditableChanged -= ViewModel_EditableChanged;
                ViewModel.SoaClosingRequestReceived -= ViewModel_SoaClosingRequestReceived;
            }

            // Raised when another user takes the data; after the warning is dismissed the window
            // is set non-editable through SetEditable(false).
            void ViewModel_SoaClosingRequestReceived(string sendUserName)
            {
                _ = MessageDialog.ShowWarningDialog($"Another user({sendUserName}) is updating the last data.\nThis window will be closed.", afterCloseAction: () =>
                {
                    this.SetEditable(false);
                });
            }
        }

        private void ViewModel_EditableChanged(object? sender, EventArgs e)
        {
            // The Edit button keeps blinking until TryEditMode resets it.
            btnEdit.IsTwinkling = true;

            var message = string.Format("The editing state of this {0} has changed.", "Hire SOA");
            var title = "Notice";

            // The callback activates this window once the notice is dismissed.
            _ = MessageDialog.ShowWarningDialog(message, title, () => Activate());
        }

        private void WHireSoa_Shown(object sender, EventArgs e)
        {
            // Deferred to Loaded priority so the columns have measured ActualWidth values; e.g.
            // detail 900 with 120 extra and output 80 extra gives a 1020-pixel detail column, a
            // star output column weighted by its width plus 80, and a window 200 wider so neither
            // column is squeezed.
            _ = Dispatcher.BeginInvoke(new Action(() =>
            {
                double detailWidth = ucSoaInvoiceDetail.RequiredExtraWidth;
                double outputWidth = ucHireSoaInvoiceOutput.RequiredExtraWidth;

                cdDetail.Width = new GridLength(cdDetail.ActualWidth + detailWidth);
                cdOutput.Width = new GridLength(cdOutput.ActualWidth + outputWidth, GridUnitType.Star);
                Width = ActualWidth + (detailWidth + outputWidth);
                // UpdateLayout runs before RefreshSectionMaxSize so the cap uses the new gMain
                // width.
                UpdateLayout();
                RefreshSectionMaxSize();
                isShown = true;
            }), DispatcherPriority.Loaded);
        }

        private void RefreshSectionMaxSize()
        {
            // Caps the detail column so the output column keeps at least its MinWidth; e.g. gMain
            // 1800, output MinWidth 400 and splitter 5 give 1800 - 400 - 5 - 7 = 1388.
            cdDetail.MaxWidth = gMain.ActualWidth - cdOutput.MinWidth - cdSplitter.ActualWidth - 7;
        }

        private void WHireSoa_ContentRendered(object sender, EventArgs e)
        {
            // Only an editable SOA with an empty customer reference number triggers the warning,
            // queued so it appears after the window content is shown.
            if (ViewModel.IsInputEditable)
            {
                if (string.IsNullOrEmpty(ViewModel.CustomerReferenceNumber))
                {
                    _ = Dispatcher.BeginInvoke(new Action(() =>
                    {
                        _ = this.ShowWarningCustomDialog("Please, check the input values.");
                    }), DispatcherPriority.Loaded);
                }
            }
        }

        private void WHireSoa_Closing(object? sender, CancelEventArgs e)
        {
            // Unmodified data skips the prompt and goes straight to the SoaClosing subscribers.
            if (ViewModel.IsModified)
            {
                string resultMessage;
                var result = this.ShowCustomDialog("Would you like to close the window?\nThe currently saved data is on the screen.", "Close");
                // The dialog returns the chosen button text, and null is treated as Cancel; any
                // text not matched below falls through to SoaClosing.
                if (result == null)
                {
                    resultMessage = "Cancel";
                }
                else
                {
                    resultMessage = result;
                }

                switch (resultMessage)
                {
                    case "Save & Close":
                        // A new SOA whose folder is not chosen is not saved, so the window stays
                        // open.
                        if (!Save())
                        {
                            e.Cancel = true;
                            return;
                        }
                        break;

                    // Returns at once, so SoaClosing subscribers are not consulted on this path.
                    case "Close":
                        return;

                    case "Cancel":
                        e.Cancel = true;
                        return;
                }
            }

            // A fresh args object lets subscribers only add a cancel; they cannot undo a cancel
            // already set on e.
            var closingEventArgs = new CancelEventArgs();
            SoaClosing?.Invoke(sender, closingEventArgs);

            if (closingEventArgs.Cancel)
            {
                e.Cancel = true;
            }
        }

        private void WHireSoa_Closed(object? sender, EventArgs e)
        {
            // Handlers are detached and sizes stored while the window still has its actual sizes;
            // the view model is disposed last because the detach reads it.
            SetEventHandlers(false);
            SaveWindowSettings();
            ViewModel.Dispose();
        }

        private void WHireSoa_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // With Alt held WPF reports Key.System and puts the real key in SystemKey, so Alt+F5
            // also reloads.
            var currentKey = e.Key == Key.System ? e.SystemKey : e.Key;
            if (currentKey == Key.F5)
            {
                e.Handled = true;
                Reload();
            }
        }

        private void RcMenu_ToolbarCustomizationMenuShowing(object sender, ToolbarCustomizationMenuShowingEventArgs e)
        {
            // Marking the event handled suppresses the ribbon's toolbar customization menu.
            e.Handled = true;
        }

        /// <summary>
        /// 에디터의 포커스를 비활성해서 데이터 커밋
        /// </summary>
        private void ChangeFocusToCloseEditor()
        {
            // Moving focus makes the active editor post its value, so the view model holds the
            // latest input before a command reads it.
            tcTab.FocusHelper();
        }

        private void BbiSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChangeFocusToCloseEditor();
            Save();
        }

        /// <summary>
        /// Returns whether data was stored; for an existing SOA the view model saves with no folder
        /// id and the result counts as saved, while an exception from Save skips SoaChanged.
        /// </summary>
        private bool Save()
        {
            bool saved = false;

            var soaId = SoaId;
            if (!soaId.HasValue)
            {
                // SaveNew runs the callback with the chosen folder id and its result decides
                // whether saving happened.
                saved = SaveNew(folderIdForSaveNew =>
                {
                    ViewModel.Save(folderIdForSaveNew);
                });
            }
            else
            {
                ViewModel.Save(null);
                saved = true;
            }

            if (saved)
            {
                SoaChanged?.Invoke(this, EventArgs.Empty);
            }

            return saved;
        }

        private void BbiReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChangeFocusToCloseEditor();
            Reload();
        }

        private void Reload()
        {
            // Reload is also reached from F5, so it commits the editor itself.
            ChangeFocusToCloseEditor();

            var soaId = SoaId;
            // An SOA that was never stored has nothing to reload from.
            if (!soaId.HasValue)
            {
                return;
            }

            // Confirmation is asked only when there are unsaved changes; the SOA is reopened
            // editable with the current invoice kept selected.
            if (!ViewModel.IsModified || this.ShowSelectCustomDialog("Changes will be discarded.\nDo you want to continue?"))
            {
                ViewModel.SetId(soaId: SoaId.GetValueOrDefault(), invoiceId: ViewModel.SelectedInvoiceVM?.Invoice.InvoiceId, openType: WorkbookOpenType.Editable);
            }
        }

        private void BbiDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // EndEdit runs before the confirmation so pending edits are closed out.
            ViewModel.EndEdit();

            if (this.ShowSelectCustomDialog("These data will be permanently deleted.\nDo you want to continue?"))
            {
                // Delete yields one result per item; only the first failure's message is shown and
                // the window stays open.
                List<(int, Result<int>)> error = ViewModel.Delete().Where(item => !item.Item2.IsSuccess).ToList();

                if (error.Any())
                {
                    this.ShowErrorCustomDialog(error[0].Item2.ErrorMessage);
                    return;
                }

                IsDeleted = true;
                // Removing the Closing handler makes Close skip the unsaved-changes prompt and the
                // SoaClosing event.
                Closing -= WHireSoa_Closing;
                _ = this.ShowWarningCustomDialog("The data could not be deleted because it is being used elsewhere already.");

                SoaChanged?.Invoke(this, EventArgs.Empty);
                Close();
            }
        }

        /// <summary>
        /// 환율을 변경하는 버튼을 누른 경우
        /// </summary>
        private void BbiMultiCurrency_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChangeFocusToCloseEditor();

            // Rates are set on the selected invoice, so without one the dialog is not opened.
            var invoice = ViewModel.SelectedInvoiceVM;
            if (invoice is null)
            {
                _ = this.ShowWarningCustomDialog("Please, register an invoice in advance.");

                return;
            }

            // Captured before opening so the callback applies the main currency only when it was
            // allowed at open time; the dialog is read-only when input is not editable.
            bool canModifyMainCurrency = ViewModel.CanModifyMainCurrency;
            CurrencyRateDialog? dialog = null;

            dialog = CurrencyRateDialog.CreateInvoiceCurrencyRateDialog(this.GetWindowOwner(WindowStartupLocation.CenterOwner), invoice.GetHireSoaInvoice(), this.defaultSubCurrency, !ViewModel.IsInputEditable, canModifyMainCurrency);

            // 콜백 함수
            dialog.ShowDialog(() =>
            {
                if (canModifyMainCurrency)
                {
                    ViewModel.SetMainCurrency(dialog.MainCurrency);
                }

                // The sub currency is applied in every callback run.
                ViewModel.SetSubCurrency(dialog.SubCurrency);
            });
        }

        private void BbiPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The same pattern recurs for print, export and send: commit input, then build the
            // document with IsSuspendedUpdateDocument set, resetting it in finally even when
            // building or showing fails.
            Action action = Print;

            ChangeFocusToCloseEditor();
            action();

            void Print()
            {
                try
                {
                    ViewModel.IsSuspendedUpdateDocument = true;
                    this.ShowPrintPreview(ViewModel.SelectedInvoiceVM.CreateInvoiceDocument(), 100);
                }
                finally
                {
                    ViewModel.IsSuspendedUpdateDocument = false;
                }
            }
        }

        private void BbiExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            Action action = ExportFile;

            ChangeFocusToCloseEditor();
            action();

            void ExportFile()
            {
                try
                {
                    ViewModel.IsSuspendedUpdateDocument = true;
                    // Exports the selected invoice's document as PDF.
                    this.ExportSaveFileDialog(ViewModel.SelectedInvoiceVM.CreateInvoiceDocument(), ExportFormat.Pdf, true);
                }
                finally
                {
                    ViewModel.IsSuspendedUpdateDocument = false;
                }
            }
        }

        private void BbiSend_ItemClick(object sender, ItemClickEventArgs e)
        {
            Action? action = SendSoaDocumentToOsrs;

            ChangeFocusToCloseEditor();
            action();

            void SendSoaDocumentToOsrs()
            {
                try
                {
                    ViewModel.IsSuspendedUpdateDocument = true;
                    // The file name is "Summary of Account_" followed by the selected invoice
                    // number.
                    this.SendDocumentToOsrs(ViewModel.SelectedInvoiceVM.CreateInvoiceDocument(), $@"Summary of Account_{ViewModel.SelectedInvoiceVM?.InvoiceNumber}", null, ExportFormat.Pdf, true);
                }
                finally
                {
                    ViewModel.IsSuspendedUpdateDocument = false;
                }
            }
        }

        private void BbiIncDecimal_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChangeFocusToCloseEditor();
            ViewModel.IncreaseRequestedDecimalPlaces();
        }

        private void BbiDecDecimal_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChangeFocusToCloseEditor();
            ViewModel.DecreaseRequestedDecimalPlaces();
        }

        private void BbiFinal_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChangeFocusToCloseEditor();

            // With a zero balance the step changes directly; with a nonzero balance the user
            // confirms, and the settlement tab is selected whatever the answer.
            double balance = ViewModel.GetFinalAmountFromFixedDate();

            if (ConfirmBalance(balance))
            {
                ChangeStep(BalancingStep.Final);
            }

            if (balance != 0)
            {
                tcTab.SelectItem(tiSettlement);
            }
        }

        /// <summary>
        /// 잔액이 남아 있으면 계속 진행할지 확인
        /// </summary>
        /// <param name="balance">잔액</param>
        private bool ConfirmBalance(double balance)
        {
            if (balance != 0)
            {
                // The balance is formatted with thousands separators and two decimals, e.g. 1234.5
                // shows as "1,234.50".
                return this.ShowSelectCustomDialog("The balance is {0}.\nDo you want to continue?", balance.ToString("#,##0.00"));
            }

            return true;
        }

        private void BbiActive_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChangeFocusToCloseEditor();
            ChangeStep(BalancingStep.Active);
        }

        private void ChangeStep(BalancingStep step)
        {
            // SoaChanged is raised after every step change, with no success check.
            ViewModel.ChangeStep(step);
            SoaChanged?.Invoke(this, EventArgs.Empty);
        }

        private void BtnReadOnlyBarEdit_Click(object sender, RoutedEventArgs e)
        {
            TryEditMode();
        }

        /// <summary>
        /// 읽기 전용일 때 상태 바에서 클릭하면 편집할 수 있도록 변경
        /// </summary>
        private void TryEditMode()
        {
            // Requests edit mode again; if the resulting open type is not ReadOnly the request
            // succeeded and nothing more is shown.
            btnEdit.IsTwinkling = false;

            // GetValueOrDefault gives 0 when SoaId has no value.
            ViewModel.SetId(this.SoaId.GetValueOrDefault(), ViewModel.SelectedInvoiceVM?.Invoice.InvoiceId, WorkbookOpenType.Editable);

            if (ViewModel.EditState.OpenType != WorkbookOpenType.ReadOnly)
            {
                return;
            }

            var errorMessage = ViewModel.Soa.FileInfo.GetEditFailMessage(ViewModel.EditState);

            // When another user holds the lock the user may request the edit right; no-permission
            // and other lock types only get a warning.
            if (ViewModel.EditState.LockType == EditLockType.EditingByOtherUser)
            {
                var editMessage = string.Format("This SOA is being edited by another user({0}).\nDo you want to request the {1}?", ViewModel.EditState.EditingUserName, "edit right");
                if (this.ShowSelectCustomDialog(string.Concat(errorMessage, "\n", editMessage)))
                {
                    ViewModel.RequestEditRight();
                }

                return;
            }

            if (ViewModel.EditState.LockType == EditLockType.NoPermission)
            {
                _ = this.ShowWarningCustomDialog(string.Concat(errorMessage, "\n", "Soa data can't be modified."));
                return;
            }

            _ = this.ShowWarningCustomDialog(errorMessage);
        }

        private void BtnEditInvalidInvoice_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.EditInvalidInvoice();
        }

        private void Grid_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Before the Shown adjustment finishes the cap is not computed.
            if (isShown)
            {
                RefreshSectionMaxSize();
            }
        }

        private void TcTab_SelectionChanged(object sender, TabControlSelectionChangedEventArgs e)
        {
            // OldSelectedItem is null on the initial selection, so the input-column flag changes
            // only on real tab switches and is true only on the invoice tab.
            if (e.OldSelectedItem != null && IsLoaded)
            {
                ViewModel.IsShowInputColumn = e.NewSelectedItem == tiInvoice;
            }

            if (e.NewSelectedItem == tiSettlement)
            {
                // Settlement figures are refreshed every time its tab is selected.
                ViewModel.RefreshSettlement();
            }
        }

        /// <summary>
        /// 인보이스 상태 변경
        /// </summary>
        /// <param name="status">변경할 상태</param>
        private bool ChangeStatus(InvoiceStatus status)
        {
            // Mirrors Save: a stored SOA uses the view model's result, a new one uses SaveNew's
            // result and the callback's return value is not used.
            bool isChanged;

            var soaId = SoaId;
            if (soaId.HasValue)
            {
                isChanged = ViewModel.ChangeStatus(status, null);
            }
            else
            {
                isChanged = SaveNew(folderIdForSaveNew =>
                {
                    ViewModel.ChangeStatus(status, folderIdForSaveNew);
                });
            }

            if (isChanged)
            {
                SoaChanged?.Invoke(this, EventArgs.Empty);
            }

            return isChanged;
        }

        private void UcSoaInvoiceList_InvoiceSelected(object sender, ISoaInvoiceVM invoiceVM)
        {
            ViewModel.SelectedInvoiceVM = (HireSoaInvoiceVM)invoiceVM;
        }

        /// <summary>
        /// 인보이스 변경
        /// </summary>
        /// <param name="invoiceId">불러올 invoice id</param>
        public void ChangeSelectedInvoice(int invoiceId)
        {
            // The as cast yields null for a non-hire item; an unknown id leaves the selection
            // unchanged.
            var invoice = ViewModel.InvoiceList.FirstOrDefault(vm => vm.Invoice.InvoiceId == invoiceId) as HireSoaInvoiceVM;
            if (invoice == null)
            {
                return;
            }

            ViewModel.SelectedInvoiceVM = invoice;
        }

        private void UcSoaInvoiceList_DeleteInvoiceClick(object sender, EventArgs e)
        {
            DeleteInvoice();
        }

        private void DeleteInvoice()
        {
            // Deletion is refused in read-only mode; otherwise the user confirms and the view
            // model's result is not used.
            if (!ViewModel.IsInputEditable)
            {
                _ = this.ShowWarningCustomDialog("In 'ReadOnly' mode, invoices cannot be deleted.");
                return;
            }

            if (this.ShowSelectCustomDialog("This invoice is permanently deleted.\nDo you want to continue?"))
            {
                _ = ViewModel.DeleteInvoice();
            }
        }

        private void UcSoaInvoiceDetail_OpenOperationClick(object sender, Controls.Balancing.Soa.HireSoaOperationSelctedEventArgs e)
        {
            // Only owner expense items whose operation has an id open the operation window, owned
            // by this window.
            var expense = e.Value as HireSoaOwnerExpenseViewItem;
            if (expense == null)
            {
                return;
            }

            var operationId = expense.Expense.Operation.OperationId;
            if (!operationId.HasValue)
            {
                return;
            }

            WindowLauncher.OpenOperation(operationId.GetValueOrDefault(), this, null, false);
        }

        private void TeRemark_LostFocus(object sender, RoutedEventArgs e)
        {
            // The remark is copied when the editor loses focus; a non-string edit value stores
            // null.
            ViewModel.Remark = teRemark.EditValue as string;
        }

        private void UcSettlement_AddRowButtonClick(object sender, EventArgs e)
        {
            ViewModel.AddSoaSettlement(ucSettlement.ViewItems);
        }

        private void UcSettlement_DeleteRowButtonClick(object sender, EventArgs e)
        {
            // The settlement is recalculated after a row is deleted and on each value change, but
            // not after adding a row.
            ViewModel.DeleteSoaSettlement(ucSettlement.ViewItems);

            ViewModel.RecalculateSettlement();
        }

        private void UcSettlement_ValueChanged(object sender, EventArgs e)
        {
            ViewModel.RecalculateSettlement();
        }

        /// <summary>
        /// 인보이스 선택 창에서 다른 인보이스를 선택하면 해당 인보이스 타입으로 변경하여 출력
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">인보이스 타입</param>
        private void UcHireSoaInvoiceOutput_SelectedInvoiceViewTypeChanged(object sender, HireSoaInvoiceViewType e)
        {
            // Forwards the view type chosen in the output control to the detail control.
            ucSoaInvoiceDetail.SetInvoiceViewType(e);
        }

        /// <summary>
        /// 상세 정보 타입 변경
        /// </summary>
        private void DetailViewType_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender is not SoaDetailTypeComboBoxEdit viewTypeEdit)
            {
                return;
            }

            // Changes raised before the combo box is loaded are ignored.
            if (viewTypeEdit.IsLoaded)
            {
                ViewModel.SelectedInvoiceVM.SetSelectedSoaDetailType((SoaDetailType)e.NewValue);
            }
        }

        /// <summary>
        /// 선사 정산서에 선택된 인보이스 목록을 반환
        /// </summary>
        public List<HireSoaInvoice> GetLoadedInvoices()
        {
            // Only invoices marked loaded are returned, converted to HireSoaInvoice model objects.
            return ViewModel.InvoiceList.OfType<HireSoaInvoiceVM>().Where(vm => vm.IsLoaded).Select(vm => vm.GetHireSoaInvoice()).ToList();
        }

        private void BtnSaveData_Click(object sender, RoutedEventArgs e)
        {
            // Validation runs first; with no invalid invoice the SOA is saved without a folder id
            // and SoaChanged is not raised.
            ViewModel.RefreshInvalidData();

            if (!ViewModel.HasInvalidInvoice)
            {
                ViewModel.Save(null);
                return;
            }

            _ = this.ShowWarningCustomDialog("The input values are insufficient or invalid.");

            // Otherwise the first invalid invoice is selected so the user sees what needs input.
            HireSoaInvoiceVM? invalidInvoiceVM = ViewModel.InvoiceList.FirstOrDefault(vm => vm.IsInvalid) as HireSoaInvoiceVM;
            if (invalidInvoiceVM == null)
            {
                return;
            }

            if (ViewModel.SelectedInvoiceVM != invalidInvoiceVM)
            {
                ViewModel.SelectedInvoiceVM = invalidInvoiceVM;
            }
        }

        private void BbiIssue_Click(object sender, ItemClickEventArgs e)
        {
            ChangeFocusToCloseEditor();

            // The message is shown only when the status change reports success.
            if (ChangeStatus(InvoiceStatus.Issued))
            {
                _ = this.ShowWarningCustomDialog("Settlement is not confirmed.");
            }
        }

        private void BbiUnissue_Click(object sender, ItemClickEventArgs e)
        {
            ChangeFocusToCloseEditor();

            // Unissuing is allowed only when the selected invoice is issued and is the final
            // invoice; otherwise a warning is shown and nothing changes.
            if (ViewModel.SelectedInvoiceVM.Invoice.Status != InvoiceStatus.Issued || ViewModel.SelectedInvoiceVM != ViewModel.FinalInvoiceVM)
            {
                _ = this.ShowWarningCustomDialog("The expense is not created.");
                return;
            }

            if (ChangeStatus(InvoiceStatus.Draft))
            {
                _ = this.ShowWarningCustomDialog("HireSoa is no longer issued.");
            }
        }

        private void BbiCreate_Click(object sender, ItemClickEventArgs e)
        {
            // The detail control scrolls after the view model creates the invoice.
            ViewModel.CreateInvoice();
            ucSoaInvoiceDetail.ScrollingToRequestedDetail();
        }

        private void UcThirdParty_ApplyDuplicatedAccountsId(object? sender, ItemRenamedEventArgs e)
        {
            // The third-party handlers below forward edits from the third-party control to the
            // selected invoice's view model.
            ViewModel.SelectedInvoiceVM.ApplyDuplicatedAccountsIdToAll(e.DuplicatedAccountsId, e.DuplicatedAccountsName, e.IsOriginalDuplicatedAccounts);
        }

        private bool UcThirdParty_IsExistDuplicatedAccountNames(string accountName)
        {
            return ViewModel.SelectedInvoiceVM.IsExistDuplicatedAccountNames(accountName);
        }

        private void UcThirdParty_AddRowButtonClick(object? sender, ThirdPartyDetailViewItem e)
        {
            ViewModel.SelectedInvoiceVM.AddRequestedThirdParty(e);
        }

        private void UcThirdParty_DeleteRowButtonClick(object? sender, ThirdPartyDetailViewItem e)
        {
            ViewModel.SelectedInvoiceVM.DeleteRequestedThirdParty(e);
        }

        private void UcThirdParty_UseVatChanged(object? sender, (ThirdPartyDetailViewItem, bool isUsedVat) e)
        {
            ViewModel.SelectedInvoiceVM.ApplyRequestedUsedVat(e.Item1, e.isUsedVat);
        }

        private void UcThirdParty_VatrateChanged(object? sender, (ThirdPartyDetailViewItem, double? vatRate) e)
        {
            ViewModel.SelectedInvoiceVM.ApplyRequestedVatRate(e.Item1, e.vatRate);
        }

        private void UcThirdParty_AmountChanged(object? sender, (ThirdPartyDetailViewItem, double? amount) e)
        {
            ViewModel.SelectedInvoiceVM.ApplyRequestedAmount(e.Item1, e.amount);
        }

        private void UcThirdParty_ExpenseAmountChanged(object sender, EditValueChangedEventArgs e)
        {
            // The new value is cast to double? before being applied.
            double? expenseAmount = (double?)e.NewValue;

            ViewModel.SelectedInvoiceVM.ApplyRequestedExpenseAmount(expenseAmount);
        }

        private void UcThirdParty_InvoiceInfoChanged(object? sender, (ThirdPartyDetailViewItem thirdPartyDetailViewItem, InvoiceInfo) e)
        {
            ViewModel.SelectedInvoiceVM.ApplyRequestedInvoiceInfo(e.Item1, e.Item2);
        }
    }
}
