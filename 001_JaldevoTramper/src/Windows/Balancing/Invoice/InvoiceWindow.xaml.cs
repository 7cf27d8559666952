/*
 * Hosts one invoice in an editing window backed by an InvoiceVM, which is also its DataContext.
 * Load and Create first prepare the view model, then construct the window, which restores its
 * saved size and state from the registry. Loaded attaches the view model's unlock and
 * closing-request events and Closed detaches them, then closes the invoice and stores the window
 * size. Toolbar handlers first move focus to the tab control so an open editor commits its value,
 * then call the view model, raise InvoiceChanged on success and refresh the detail and third-party
 * controls. Print, export and send hold ViewModel.IsPrinting true while the report is built.
 */
using DevExpress.Mvvm.Native;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.XtraPrinting;
using Microsoft.Win32;
using Jaldevo.App.Controls;
using Jaldevo.App.Extensions;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Controls.Balancing;
using Jaldevo.Tramper.Controls.Balancing.Invoice;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Currency;
using Jaldevo.Tramper.Properties;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Invoice;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;
using Jaldevo.Tramper.Windows.Vessel;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace Jaldevo.Tramper.Windows.Balancing.Invoice
{
    public partial class InvoiceWindow : BaseWindow, IPortalListItemWindow
    {
        /// <summary>
        /// 다음 처리할 컨트롤
        /// </summary>
        private static readonly TraversalRequest nextDirection = new TraversalRequest(FocusNavigationDirection.Next) { Wrapped = true };

        /// <summary>
        /// 저장되어 있는 창 위치 정보를 가져옵니다.<br />
        /// 데이터가 존재하지 않는 경우에는 기본값이 반환됩니다.
        /// </summary>
        /// <param name="registry">창의 위치 정보가 저장되는 레지스트리</param>
        /// <param name="registryValue">창의 위치 정보가 저장되는 레지스트리 키값</param>
        /// <returns>저장되어 있는 창 위치 정보</returns>
        internal static WindowState LoadWindowState(RegistryKey registry, string registryValue)
        {
            int windowState = registry.GetInt32(registryValue, (int)WindowState.Normal);

            // Minimized is turned into Normal so a reopened window never starts minimized, while
            // Normal and Maximized pass through unchanged; a stored value of 1 (Minimized) comes
            // back as Normal.
            if ((WindowState)windowState == WindowState.Minimized)
            {
                return WindowState.Normal;
            }
            else
            {
                return (WindowState)windowState;
            }
        }

        /// <summary>
        /// Assigned once in the constructor and never null afterwards, so the handlers below
        /// dereference it without checks.
        /// </summary>
        private readonly InvoiceVM ViewModel;
        /// <summary>
        /// May be null; it is read only when the currency rate dialog is opened.
        /// </summary>
        private readonly string defaultSubCurrency;

        public ISimpleInvoice Invoice => ViewModel?.Invoice;

        /// <summary>
        /// A null id marks an invoice not yet stored; Save and ChangeStatus use that to choose the
        /// SaveNew path.
        /// </summary>
        public int? InvoiceId => ViewModel?.Invoice?.InvoiceId;

        public int? FolderIdForSaveNew { get; set; }

        /// <summary>
        /// Raised after a successful save or status change and after every step change, so
        /// listeners can refresh their copy of the invoice.
        /// </summary>
        public event EventHandler InvoiceChanged;

        /// <summary>
        /// Raised from Closing with its own CancelEventArgs; any subscriber that sets Cancel keeps
        /// the window open.
        /// </summary>
        public event EventHandler<CancelEventArgs> InvoiceClosing;

        /// <summary>
        /// The view model loads the invoice with the requested open type before the window exists,
        /// so the constructor binds to loaded data.
        /// </summary>
        public static InvoiceWindow Load(int invoiceId, WorkbookOpenType openType, WindowPosition position, string defaultSubCurrency = null)
        {
            InvoiceVM viewModel = new InvoiceVM();
            viewModel.LoadInvoice(invoiceId, openType);
            return new InvoiceWindow(viewModel, defaultSubCurrency, position);
        }

        /// <summary>
        /// The invoice may have no InvoiceId yet; its first save then goes through SaveNew.
        /// </summary>
        public static InvoiceWindow Create(ISimpleInvoice invoice, WindowPosition position, string defaultSubCurrency = null)
        {
            InvoiceVM viewModel = new InvoiceVM();
            viewModel.CreateInvoice(invoice);
            return new InvoiceWindow(viewModel, defaultSubCurrency, position);
        }

        public InvoiceWindow(InvoiceVM viewModel, string defaultSubCurrency, WindowPosition position)
        {
            // InitializeComponent runs first so the XAML Width and Height exist as fallbacks when
            // the stored size is missing; position.Apply runs after the stored size is set.
            InitializeComponent();
            LoadWindowPosition();

            // A null view model is replaced with an empty one, which keeps the non-null guarantee
            // of the field.
            ViewModel = viewModel ?? new InvoiceVM();
            DataContext = ViewModel;

            position.Apply(this);
            this.defaultSubCurrency = defaultSubCurrency;
        }

        private void LoadWindowPosition()
        {
            // CreateSubKey opens the key or creates it if missing, and the using block disposes it
            // after reading.
            using (RegistryKey registry = Registry.CurrentUser.CreateSubKey(Settings.RegistryPath))
            {
                Width = registry.GetDouble("", Width, 0, double.MaxValue);
                Height = registry.GetDouble("", Height, 0, double.MaxValue);
                WindowState = LoadWindowState(registry, "");
            }
        }

        /// <summary>
        /// Called only from Closed, so the size and state stored are those at the moment the window
        /// closes.
        /// </summary>
        private void SaveWindowPosition()
        {
            using (RegistryKey registry = Registry.CurrentUser.CreateSubKey(Settings.RegistryPath))
            {
                registry.SetDouble("", Width);
                registry.SetDouble("", Height);
                registry.SetInt32("", (int)WindowState);
            }
        }

        /// <summary>
        /// Attached on Loaded so that the detach in Closed pairs with it.
        /// </summary>
        private void WInvoice_Loaded(object sender, RoutedEventArgs e)
        {
            SetEventHandlers(true);
        }

        /// <summary>
        /// Detaching on close keeps the view model's event delegates from referring to the closed
        /// window.
        /// </summary>
        private void SetEventHandlers(bool attach)
        {
            if (attach)
            {
                ViewModel.InvoiceClosingRequestReceived += ViewModel_InvoiceClosingRequestReceived;
                ViewModel.InvoiceUnlocked += ViewModel_InvoiceUnlocked;
            }
            else
            {
                ViewModel.InvoiceUnlocked -= ViewModel_InvoiceUnlocked;
                ViewModel.InvoiceClosingRequestReceived -= ViewModel_InvoiceClosingRequestReceived;
            }
        }

        private void ViewModel_InvoiceUnlocked(object sender, EventArgs e)
        {
            // Flashes the edit button; the notification's action brings the window forward and
            // retries edit mode.
            btnEdit.IsTwinkle = true;

            string message = string.Format("", Invoice.InvoiceNumber.ToDisplayString());
            string title = MessageBase.GetString("");
            Notification.Show(message, title, () => ActivateAndEdit());
        }

        private void ViewModel_InvoiceClosingRequestReceived(string sendUserName)
        {
            // The notification's action only activates this window; whether to close is left to
            // the user.
            Notification.Show(string.Format("", sendUserName, Invoice.InvoiceNumber.ToDisplayString()), null, ActivateWindow);
        }

        private void WInvoice_ContentRendered(object sender, EventArgs e)
        {
            // Queued at Background priority so the message appears after the window has finished
            // rendering rather than before it is visible.
            if (ViewModel.IsLoaded && string.IsNullOrEmpty(ViewModel.Invoice.Currency))
            {
                Dispatcher.InvokeAsync(() => Information(""), DispatcherPriority.Background);
            }
        }

        private void WInvoice_Closing(object sender, CancelEventArgs e)
        {
            // A prompt is shown only for modified invoices; depending on the answer the window
            // saves first, closes without saving, or stays open, and a failed Save cancels the
            // close.
            if (ViewModel.IsModified)
            {
                string result = SaveQuestion("", "") ?? "";

                if (result == "")
                {
                    if (!Save())
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                else if (result == "")
                {
                    // This branch returns before InvoiceClosing is raised, so subscribers are not
                    // consulted on this path.
                    return;
                }
                else if (result == "")
                {
                    e.Cancel = true;
                    return;
                }
            }

            // A fresh CancelEventArgs lets subscribers veto the close without seeing or clearing
            // the window's own argument.
            CancelEventArgs args = new CancelEventArgs();
            InvoiceClosing?.Invoke(sender, args);

            if (args.Cancel)
            {
                e.Cancel = true;
            }
        }

        private void WInvoice_Closed(object sender, EventArgs e)
        {
            // Order: detach the handlers, let the view model close the invoice, then store the
            // window size.
            SetEventHandlers(false);
            ViewModel.CloseInvoice();
            SaveWindowPosition();
        }

        private void BtnEdit_Click(object sender, RoutedEventArgs e)
        {
            TryEditMode();
        }

        /// <summary>
        /// 인보이스를 편집 모드로 다시 불러옵니다.
        /// </summary>
        private void SetEditMode()
        {
            // Requires a stored invoice; Value on a null InvoiceId throws
            // InvalidOperationException.
            ViewModel.LoadInvoice(Invoice.InvoiceId.Value, WorkbookOpenType.Edit);
        }

        /// <summary>
        /// Reloads the invoice in Edit mode under a wait indicator, then inspects LockInfo; if the
        /// reload still yields read-only access, the user gets an explanation built from the
        /// invoice step and the lock.
        /// </summary>
        private void TryEditMode()
        {
            btnEdit.IsTwinkle = false;

            this.ShowWaiting(SetEditMode);

            // Any open type other than ReadOnly means edit access was obtained and nothing needs
            // to be explained.
            if (ViewModel.LockInfo.OpenType != WorkbookOpenType.ReadOnly)
            {
                return;
            }

            string message = InvoiceLockMessage.GetReadOnlyMessage(Invoice.Step, ViewModel.LockInfo);

            // Lock types 1 and 2 add text to the message; only type 1 offers to send a closing
            // request to the user named in LockInfo.
            if (ViewModel.LockInfo.LockType == 1)
            {
                string question = string.Concat(message, "", string.Format("", ViewModel.LockInfo.UserName, Invoice.InvoiceNumber.ToDisplayString()));

                if (Question(question))
                {
                    ViewModel.SendClosingRequest();
                }
            }
            else if (ViewModel.LockInfo.LockType == 2)
            {
                Information(string.Concat(message, "", MessageBase.GetString("")));
            }
            else
            {
                Information(message);
            }
        }

        private void BtnEditInvalidInvoice_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.EditInvalidInvoice();
        }

        private void ComboBoxEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            (sender as ComboBoxEdit).MoveFocus(nextDirection);
        }

        /// <summary>
        /// Enter on an open popup closes it and is marked handled so it goes no further; Shift+Tab
        /// on cbInvoiceType jumps to the first field of ucInvoiceDetail. Only a bare Shift matches,
        /// so Ctrl+Shift+Tab keeps default behaviour.
        /// </summary>
        private void ComboBoxEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                if (sender is ComboBoxEdit comboBox && comboBox.IsPopupOpen)
                {
                    comboBox.ClosePopup();
                    e.Handled = true;
                }
            }
            else if (sender == cbInvoiceType && e.Key == Key.Tab)
            {
                if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                {
                    ucInvoiceDetail.FocusFirst();
                    e.Handled = true;
                }
            }
        }

        private void RefreshView()
        {
            ucInvoiceDetail.Refresh();
            ucThirdParty.Refresh();
        }

        /// <summary>
        /// Focus is moved first so a pending cell edit is committed before RaiseSaving decides
        /// whether to continue. A stored invoice is saved directly and counts as success; a new one
        /// goes through SaveNew, which supplies the folder id for the view model's save and decides
        /// the result. InvoiceChanged fires only on success.
        /// </summary>
        private bool Save()
        {
            ChangeFocusToCloseEditor();
            if (!RaiseSaving())
                return false;

            bool result;
            int? invoiceId = Invoice.InvoiceId;

            if (invoiceId.HasValue)
            {
                ViewModel.Save(null);
                result = true;
            }
            else
            {
                result = SaveNew(folderIdForSaveNew => ViewModel.Save(folderIdForSaveNew));
            }

            if (result)
            {
                InvoiceChanged?.Invoke(this, EventArgs.Empty);
            }

            return result;
        }

        private void ChangeFocusToCloseEditor()
        {
            // Giving focus to the tab control takes it from the active editor, which commits the
            // edited value.
            tcTabControl.Focus();
        }

        private void BtnRemarkRecent_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.ShowRecentRemarks();
        }

        private void TeRemark_LostFocus(object sender, RoutedEventArgs e)
        {
            if (sender is GeneralTextEdit textEdit)
            {
                string remark = textEdit.EditValue as string;

                // The view model is called only when the text differs from the invoice's remark,
                // so leaving the field unchanged does nothing.
                if (remark != Invoice.Remark)
                {
                    ViewModel.SetRemark(remark);
                }
            }
        }

        private void BbiSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The save result is ignored here; the view is refreshed either way.
            Save();
            RefreshView();
        }

        private void BbiReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Committing a pending edit first lets it count toward IsModified; an unmodified
            // invoice reloads without asking.
            ChangeFocusToCloseEditor();

            if (!ViewModel.IsModified)
            {
                Reload();
                return;
            }

            if (Question(""))
            {
                Reload();
            }
        }

        private void BbiIssue_Click(object sender, ItemClickEventArgs e)
        {
            ChangeFocusToCloseEditor();

            // The confirmation appears only when the status change succeeds.
            if (ChangeStatus(InvoiceStatus.Issued))
            {
                Information("");
            }
        }

        private void BbiUnissue_Click(object sender, ItemClickEventArgs e)
        {
            ChangeFocusToCloseEditor();

            if (ChangeStatus(InvoiceStatus.NotIssued))
            {
                Information("");
            }
        }

        /// <summary>
        /// Mirrors Save: a stored invoice changes status directly, while a new one is saved through
        /// SaveNew with the status applied in that save. RefreshView runs even when the change
        /// fails.
        /// </summary>
        private bool ChangeStatus(InvoiceStatus status)
        {
            bool result;
            int? invoiceId = Invoice.InvoiceId;

            if (invoiceId.HasValue)
            {
                result = ViewModel.ChangeStatus(status, null);
            }
            else
            {
                result = SaveNew(folderIdForSaveNew => ViewModel.ChangeStatus(status, folderIdForSaveNew));
            }

            if (result)
            {
                InvoiceChanged?.Invoke(this, EventArgs.Empty);
            }

            RefreshView();
            return result;
        }

        private void BbiMultiCurrency_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The dialog is read-only for a final invoice or one opened read-only; the last
            // argument is true for AR invoices.
            bool isReadOnly = Invoice.Step == BalancingStep.Final || ViewModel.LockInfo.OpenType == WorkbookOpenType.ReadOnly;

            CurrencyRateDialog dialog = CurrencyRateDialog.CreateInvoiceCurrencyRateDialog(new WindowPosition(this, WindowStartupLocation.CenterOwner), Invoice, defaultSubCurrency, isReadOnly, Invoice.ArApType == ArApType.AR);
            // The callback copies the dialog's CurrencyRateData into the view model.
            dialog.ShowDialog(() => ViewModel.SetCurrencyRates(dialog.CurrencyRateData));
        }

        private void BbiPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChangeFocusToCloseEditor();
            // The finally block resets IsPrinting even if the preview throws.
            ViewModel.IsPrinting = true;

            try
            {
                PrintHelper.ShowPreview(this, new InvoiceReport(Invoice, ViewModel.ReportData), 100);
            }
            finally
            {
                ViewModel.IsPrinting = false;
            }
        }

        private void BbiExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChangeFocusToCloseEditor();
            ViewModel.IsPrinting = true;

            try
            {
                // Exports as PDF with the same IsPrinting bracket as the preview.
                PrintHelper.Export(this, new InvoiceReport(Invoice, ViewModel.ReportData), ExportFormat.Pdf, true);
            }
            finally
            {
                ViewModel.IsPrinting = false;
            }
        }

        private void BbiSend_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChangeFocusToCloseEditor();
            ViewModel.IsPrinting = true;

            try
            {
                // Sends as PDF with the same IsPrinting bracket.
                PrintHelper.Send(this, new InvoiceReport(Invoice, ViewModel.ReportData), string.Format("", ""), null, ExportFormat.Pdf, true);
            }
            finally
            {
                ViewModel.IsPrinting = false;
            }
        }

        private void BbiFinal_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChangeFocusToCloseEditor();

            // The balance is read once, so the warning and the tab switch both use the same value.
            double balance = ViewModel.Balance;

            if (InputBalance(balance))
            {
                ChangeStep(BalancingStep.Final);
            }

            // The settlement tab is selected whenever the balance is nonzero, even if the user
            // declined the warning; for example, a balance of 120.5 that is declined leaves the
            // step unchanged but still opens settlements.
            if (balance != 0)
            {
                tcTabControl.SelectedItem = tiSettlement;
            }
        }

        private void BbiActive_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChangeFocusToCloseEditor();
            ChangeStep(BalancingStep.Active);
        }

        /// <summary>
        /// Unlike Save, InvoiceChanged is raised without checking whether the step change
        /// succeeded.
        /// </summary>
        private void ChangeStep(BalancingStep step)
        {
            ViewModel.ChangeStep(step);
            InvoiceChanged?.Invoke(this, EventArgs.Empty);
            RefreshView();
        }

        private void TcTabControl_SelectionChanged(object sender, TabControlSelectionChangedEventArgs e)
        {
            // Settlements load every time the tab is selected, including when BbiFinal selects it
            // in code.
            if (e.NewSelectedItem == tiSettlement)
            {
                ViewModel.LoadSettlements();
            }
        }

        private void UcSettlement_AddRowButtonClick(object sender, EventArgs e)
        {
            ViewModel.AddSettlement(ucSettlement.SelectedItem);
        }

        private void UcSettlement_DeleteRowButtonClick(object sender, EventArgs e)
        {
            ViewModel.DeleteSettlement(ucSettlement.SelectedItem);
        }

        /// <summary>
        /// The third-party handlers below pass the control's arguments straight to the view model.
        /// </summary>
        private void UcThirdParty_ApplyDuplicatedAccountsId(object sender, ItemRenamedEventArgs e)
        {
            ViewModel.ApplyDuplicatedAccountsId(e.AccountName, e.AccountsId, e.IsApplyAll);
        }

        private bool UcThirdParty_IsExistDuplicatedAccountNames(string accountName)
        {
            return ViewModel.IsExistDuplicatedAccountNames(accountName);
        }

        private void UcThirdParty_AddRowButtonClick(object sender, ThirdPartyDetailViewItem e)
        {
            ViewModel.AddThirdParty(e);
        }

        private void UcThirdParty_DeleteRowButtonClick(object sender, ThirdPartyDetailViewItem e)
        {
            ViewModel.DeleteThirdParty(e);
        }

        /// <summary>
        /// In these tuples Item1 is the affected row and Item2 its new value.
        /// </summary>
        private void UcThirdParty_UseVatChanged(object sender, (ThirdPartyDetailViewItem, bool) e)
        {
            ViewModel.SetThirdPartyUseVat(e.Item1, e.Item2);
        }

        private void UcThirdParty_VatrateChanged(object sender, (ThirdPartyDetailViewItem, double?) e)
        {
            ViewModel.SetThirdPartyVatRate(e.Item1, e.Item2);
        }

        private void UcThirdParty_AmountChanged(object sender, (ThirdPartyDetailViewItem, double?) e)
        {
            ViewModel.SetThirdPartyAmount(e.Item1, e.Item2);
        }

        private void UcThirdParty_ExpenseAmountChanged(object sender, EditValueChangedEventArgs e)
        {
            // NewValue must be a boxed double or null for this cast to succeed.
            double? expenseAmount = (double?)e.NewValue;
            ViewModel.SetExpenseAmount(expenseAmount);
        }

        private void UcThirdParty_InvoiceInfoChanged(object sender, (ThirdPartyDetailViewItem, InvoiceInfo) e)
        {
            ViewModel.SetThirdPartyInvoiceInfo(e.Item1, e.Item2);
        }

        private void InvoiceControl_RefreshOperationButtonClick()
        {
            ViewModel.RefreshOperation();
        }

        private void InvoiceControl_RefreshContractButtonClick()
        {
            ViewModel.RefreshContract();
        }

        /// <summary>
        /// Forms a focus loop: freight and hire controls lead to the detail control, the detail
        /// control leads to cbInvoiceType, and Shift+Tab there returns to the detail control.
        /// </summary>
        private void InvoiceControl_FocuseNext(object sender, EventArgs e)
        {
            if (sender == ucFreightInvoice || sender == ucHireInvoice)
            {
                ucInvoiceDetail.FocusFirst();
            }
            else if (sender == ucInvoiceDetail)
            {
                cbInvoiceType.Focus();
            }
        }

        private void InvoiceControl_FocusePrev(object sender, EventArgs e)
        {
            // Moves to the last field of the control for the current invoice type; a type not
            // listed leaves focus where it is.
            switch (Invoice.InvoiceType)
            {
                case InvoiceType.PortCharge:
                    ucPortChargeInvoice.FocusLast();
                    return;
                case InvoiceType.BunkerCharge:
                    ucBunkerChargeInvoice.FocusLast();
                    return;
                case InvoiceType.Brokerage:
                    ucBrokerageInvoice.FocusLast();
                    return;
                case InvoiceType.Other:
                    ucOtherInvoice.FocusLast();
                    return;
                case InvoiceType.Hire:
                    ucHireInvoice.FocusLast();
                    return;
                case InvoiceType.Freight:
                    ucFreightInvoice.FocusLast();
                    return;
                case InvoiceType.FreightTax:
                    ucFreightTaxInvoice.FocusLast();
                    return;
                case InvoiceType.LinerTerm:
                    ucLinerTermInvoice.FocusLast();
                    return;
            }
        }

        private void BtnSaveData_Click(object sender, RoutedEventArgs e)
        {
            // Validation gates this save; unlike Save it skips RaiseSaving and SaveNew, passes no
            // folder id and raises no InvoiceChanged.
            ViewModel.ValidateData();

            if (ViewModel.HasInvalidData)
            {
                Information("");
                return;
            }

            ViewModel.Save(null);
        }

        private void InvoiceControl_OpenVesselDialog(object sender, VesselEventArgs e)
        {
            OpenVesselDialog(e.Vessel, e.IsNew, e.IsReadOnly);
        }

        private void InvoiceControl_VesselListClick(object sender, EventArgs e)
        {
            OpenVesselListWindow();
        }

        private void OpenVesselListWindow()
        {
            // The vessel list is built under a wait indicator, and the callback applies
            // SelectedVesselId to the invoice.
            VesselListWindow vesselList = DialogExtension.ShowWaiting<VesselListWindow>((Window)this, () => new VesselListWindow(new WindowPosition(this, WindowStartupLocation.CenterOwner), true));
            vesselList.ShowDialog(() => ViewModel.SetVessel(vesselList.SelectedVesselId));
        }

        void IPortalListItemWindow.ForceClose()
        {
            // Close raises Closing, so the unsaved-changes prompt and InvoiceClosing still run.
            Close();
        }

        private void ActivateAndEdit()
        {
            this.BringToFront(false);
            // Invoked from the unlock notification: the window is brought forward before edit mode
            // is retried.
            TryEditMode();
        }

        private void ActivateWindow()
        {
            this.BringToFront(false);
        }

        /// <summary>
        /// 잔액이 0이 아닌 경우 경고를 표시하고 진행 여부를 반환합니다.
        /// </summary>
        /// <param name="balance">잔액</param>
        /// <returns>진행 여부</returns>
        private bool InputBalance(double balance)
        {
            // The comparison is exact, so any nonzero balance, negative or a tiny remainder such
            // as 0.001, triggers the warning; the Warning result decides whether to proceed.
            if (balance != 0)
            {
                return Warning("BalanceAmountNotZero", balance.ToString("음수"));
            }
            else
            {
                return true;
            }
        }
    }
}
