/*
 * Code-behind for a hire invoice editor. It moves keyboard focus between DevExpress editors and
 * raises events so the host can open vessel dialogs, refresh data or take focus. It also pushes
 * vessel, workbook, account, port and contract edits into the InvoiceVM read from DataContext.
 * Most handlers use ViewModel without a null check, so they expect DataContext to be an InvoiceVM
 * whenever they fire. The operation and contract lists open as modal windows built under
 * ShowWaiting, and each applies its selection through a callback given to ShowDialogIfReady.
 */
using Jaldevo.Tramper.Controls.Account;
using Jaldevo.Tramper.Controls.Contract;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;
using Jaldevo.Tramper.Windows.Contract;
using Jaldevo.Tramper.Windows.Operation;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.ViewModel.Contract;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Windows.Balancing.Invoice;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types.Balancing.Invoice;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls.Balancing.Invoice
{
    /// <summary>
    /// HireInvoiceControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class HireInvoiceControl : UserControl
    {
        /// <summary>
        /// Add sends VesselEventArgs with (true, false), edit with (false, false) and detail with
        /// (false, true), so the host tells the three requests apart by these flags.
        /// </summary>
        public event EventHandler<VesselEventArgs> OpenVesselDialog;
        public event EventHandler VesselListClick;
        /// <summary>
        /// Raised when focus should leave this control, from the redelivery date editor or the
        /// contract list; the host picks the next target.
        /// </summary>
        public event EventHandler FocuseNext;
        public event Action RefreshOperationButtonClick;
        public event Action RefreshContractButtonClick;

        /// <summary>
        /// One shared request, reused by every Tab and popup-close move, that moves focus to the
        /// next element in tab order.
        /// </summary>
        static readonly TraversalRequest nextDirection = new TraversalRequest(FocusNavigationDirection.Next);

        /// <summary>
        /// Registered without metadata, so the value is false until it is set or bound.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty
            = DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(HireInvoiceControl));

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        /// <summary>
        /// Null when DataContext is not an InvoiceVM.
        /// </summary>
        InvoiceVM ViewModel => DataContext as InvoiceVM;

        public HireInvoiceControl()
        {
            InitializeComponent();
        }

        #region 에디터 포커스 이동 처리

        /// <summary>
        /// Lets the host put focus on the redelivery date editor, the same target that
        /// CleContractInfo_PrevFocus uses.
        /// </summary>
        public void FocusDetail()
        {
            dteRedelivery.Focus();
        }

        /// <summary>
        /// Acts only when the Tab came from a BaseEdit; marking the key handled keeps the default
        /// Tab handling from moving focus a second time.
        /// </summary>
        private void StackPanel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Tab) 
                return;

            if (e.OriginalSource is BaseEdit editor)
            {
                editor.MoveFocus(nextDirection);
                e.Handled = true;
            }
        }

        /// <summary>
        /// The redelivery date editor hands focus to the host through FocuseNext; any other popup
        /// editor steps to the next element.
        /// </summary>
        private void PopupEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (sender == dteRedelivery)
            {
                FocuseNext?.Invoke(this, EventArgs.Empty);
                return;
            }
            (sender as PopupBaseEdit).MoveFocus(nextDirection);
        }

        /// <summary>
        /// A Tab on an open popup closes it and consumes the key, and PopupEdit_PopupClosed then
        /// moves focus, so one Tab both closes and advances. A Tab on a closed popup falls through
        /// to default handling.
        /// </summary>
        private void PopupEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab)
            {
                PopupBaseEdit popupEdit = sender as PopupBaseEdit;
                if (popupEdit == null || popupEdit.IsPopupOpen == false)
                    return;

                popupEdit.ClosePopup();
                e.Handled = true;
                return;
            }

            if (sender != dteRedelivery || e.Key != Key.Enter)
                return;

            // Only exactly Shift is skipped: with Ctrl+Shift+Enter, Modifiers is not equal to
            // Shift, so FocuseNext is still raised.
            if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                return;

            FocuseNext?.Invoke(this, EventArgs.Empty);
            e.Handled = true;
        }

        #endregion

        #region 선박

        /// <summary>
        /// Writes the editor value to its source at once, but only when the editor is not empty;
        /// clearing goes through VeVessel_ClearButtonClick instead.
        /// </summary>
        private void VeVessel_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (veVessel.IsNullOrEmpty() == false)
            {
                veVessel.GetBindingExpression(BaseEdit.EditValueProperty)
                    ?.UpdateSource();
            }
        }

        /// <summary>
        /// The new value is either free text, which sets VesselName, or a VesselItem, which sets
        /// VesselId from data_id; any other value, null included, changes nothing.
        /// </summary>
        private void VeVessel_VesselChanged(object sender, EditValueChangedEventArgs e)
        {
            string text = e.NewValue as string;
            if (text != null)
            {
                ViewModel.VesselName = text;
                return;
            }
            VesselItem vessel = e.NewValue as VesselItem;
            if (vessel != null)
            {
                ViewModel.VesselId = vessel.data_id;
            }
        }

        private void VeVessel_AddButtonClick(object sender, EventArgs e)
        {
            // The editor's vessel data is read even when no handler is attached.
            var vesselData = veVessel.GetVesselData();

            // The handler is copied to a local so that an unsubscribe between the check and the
            // call cannot turn it null.
            var handler = OpenVesselDialog;
            if (handler == null)
                return;

            handler(sender, new VesselEventArgs(vesselData, true, false));
        }

        private void VeVessel_EditButtonClick(object sender, EventArgs e)
        {
            var handler = OpenVesselDialog;
            if (handler == null)
                return;

            // Edit and detail send the current invoice's Vessel, not the editor's contents.
            handler(sender, new VesselEventArgs(ViewModel.CurrentRecordInvoice.Vessel, false, false));
        }

        private void VeVessel_DetailButtonClick(object sender, EventArgs e)
        {
            var handler = OpenVesselDialog;
            if (handler == null)
                return;

            handler(sender, new VesselEventArgs(ViewModel.CurrentRecordInvoice.Vessel, false, true));
        }

        private void VeVessel_ClearButtonClick(object sender, EventArgs e)
        {
            ViewModel.VesselId = null;
        }

        private void BtnVesselList_Click(object sender, RoutedEventArgs e)
        {
            VesselListClick?.Invoke(sender, e);
        }
        #endregion

        #region Workbook

        private void BeWorkbook_WorkbookInfoChanged(object sender, EditValueChangedEventArgs e)
        {
            // The editor also tells of the workbook shown from the invoice (as its name alone); as
            // on the other invoice sections, only an edit made in it is taken.
            if (!beWorkbook.IsKeyboardFocusWithin)
                return;

            if (beWorkbook.IsNullOrEmpty() == false)
            {
                // A new value that is not an OperationWorkbookInfo sets SelectedWorkbookInfo to
                // null.
                ViewModel.SelectedWorkbookInfo = e.NewValue as OperationWorkbookInfo;
            }
        }

        private void BtnRefreshOperation_Click(object sender, RoutedEventArgs e)
        {
            RefreshOperationButtonClick?.Invoke();
        }

        private void BtnOperationList_Click(object sender, RoutedEventArgs e)
        {
            Window window = Window.GetWindow(this);
            // The list window is placed by the position centered on this control's window.
            var windowPosition = window.GetCenteredParentPosition(WindowStartupLocation.CenterOwner);

            OperationListWindow operationListWindow = 
                window.ShowWaiting(() =>
                    new OperationListWindow(windowPosition, true)
                    {
                        Title = "Operation List",
                    });

            // The callback assigns a Clone of the list's selection, not the window's own instance.
            var updated = operationListWindow.ShowDialogIfReady(() =>
                ViewModel.SelectedWorkbookInfo = (OperationWorkbookInfo)operationListWindow.SelectedWorkbookInfo.Clone());
            // Runs only when the dialog reports true; a null Status skips the check. The warning
            // does not undo the selection.
            if (updated.HasValue && updated.Value)
            {
                int? status = operationListWindow.SelectedWorkbookInfo.Status;
                if (status.HasValue && ViewModel.IsSelectableOperationStatus(status.Value) == false)
                {
                    this.ShowMessageBox("Please check the 'Edit Re-Delivery Date' setting to select an all-fast operation.");
                }
            }
        }

        #endregion

        #region Account

        private void AccountEdit_AccountChanged(object sender, ItemEventArgs e)
        {
            // Renames from the owner editor and the charterer editor go to different view model
            // methods; any other sender is ignored.
            if (sender == aeOwner)
            {
                ViewModel.ApplyAccountNameToOtherNames(e.OldName, e.NewName);
            }
            else if (sender == aeCharterer)
            {
                ViewModel.ApplyCharterNameToOtherNames(e.OldName, e.NewName);
            }
        }

        /// <summary>
        /// Passes the duplicated id, the new unique name and the new id on to the view model
        /// unchanged.
        /// </summary>
        private void AccountEdit_ApplyDuplicatedAccountsId(object sender, ItemRenamedEventArgs e)
        {
            ViewModel.ApplyDuplicatedAccountsId(e.DuplicatedAccountId, e.NewUniqueAccountName, e.NewAccountId);
        }

        private bool AccountEdit_IsExistDuplicatedAccountNames(string accountName)
        {
            return ViewModel.IsExistDuplicatedAccountNames(accountName);
        }

        #endregion

        #region Port

        private void PePort_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender == peDelivery)
            {
                // An empty port editor is ignored here; PePort_PortDeleting passes null to clear
                // the port instead.
                if (peDelivery.IsNullOrEmpty() == false)
                {
                    ChangeDeliveryPort(peDelivery, e.NewValue as IPort);
                }
            }
            else if (sender == peRedelivery)
            {
                if (peRedelivery.IsNullOrEmpty() == false)
                {
                    ChangeRedeliveryPort(peRedelivery, e.NewValue as IPort);
                }
            }
        }

        private void PePort_PortDeleting(object sender, EventArgs e)
        {
            if (sender == peDelivery)
            {
                ChangeDeliveryPort(peDelivery, null);
            }
            else if (sender == peRedelivery)
            {
                ChangeRedeliveryPort(peRedelivery, null);
            }
        }

        private void PePort_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender is PortEdit portEdit)
            {
                // Writes the edit value to the binding source at once for any PortEdit sender.
                portEdit.GetBindingExpression(BaseEdit.EditValueProperty).UpdateSource();
            }
        }

        private void PortEditButton_PortSelected(object sender, EditValueChangedEventArgs e)
        {
            // The button sits inside a PortEdit, so the owning editor is found by walking up its
            // ancestors; a button under neither port editor does nothing.
            PortEditButton button = sender as PortEditButton;
            PortEdit portEdit = button?.FindAncestor<PortEdit>();
            if (portEdit == null)
                return;

            if (portEdit == peDelivery)
            {
                ChangeDeliveryPort(peDelivery, e.NewValue as IPort);
            }
            else if (portEdit == peRedelivery)
            {
                ChangeRedeliveryPort(peRedelivery, e.NewValue as IPort);
            }
        }
        
        private void ChangeDeliveryPort(PortEdit editor, IPort port)
        {
            // The lock is taken before the view model update, and the finally releases it even if
            // UpdateDeliveryPort throws.
            editor.BeginEventCaptureLock();
            try
            {
                ViewModel.UpdateDeliveryPort(port);
            }
            finally
            {
                editor.EndEventCaptureLock();
            }
        }

        private void ChangeRedeliveryPort(PortEdit editor, IPort port)
        {
            // Same lock pairing as for the delivery port, around UpdateRedeliveryPort.
            editor.BeginEventCaptureLock();
            try
            {
                ViewModel.UpdateRedeliveryPort(port);
            }
            finally
            {
                editor.EndEventCaptureLock();
            }
        }
        #endregion

        #region Contract

        private void BtnRefreshContract_Click(object sender, RoutedEventArgs e)
        {
            RefreshContractButtonClick?.Invoke();
        }

        /// <summary>
        /// Leaving the contract list forward goes to the host through FocuseNext.
        /// </summary>
        private void CleContractInfo_NextFocus()
        {
            FocuseNext?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Leaving the contract list backward returns to the redelivery date editor.
        /// </summary>
        private void CleContractInfo_PrevFocus()
        {
            dteRedelivery.Focus();
        }

        /// <summary>
        /// Adding and deleting rows both act on the list's current selection.
        /// </summary>
        private void CleContractInfo_AddRowButtonClick(object sender, EventArgs e)
        {
            ViewModel.AddContractInfo(cleContractInfo.GetSelectedItems());
        }

        private void CleContractInfo_DeleteRowButtonClick(object sender, EventArgs e)
        {
            ViewModel.DeleteContractInfo(cleContractInfo.GetSelectedItems());
        }

        private void CleContractInfo_DetailClick(object sender, EventArgs e)
        {
            var listEdit = sender as ContractListEdit;
            if (listEdit == null)
                return;

            // Returns silently when the invoice is not a HireInvoice, when the selection has no
            // entry in ContractInfos, or when that entry has no ContractId.
            var invoice = ViewModel.CurrentRecordInvoice as HireInvoice;
            if (invoice == null)
                return;

            var contractInfo = invoice.ContractInfos.GetValueOrDefault(listEdit.GetSelectedItems());
            var location = Window.GetWindow(this).GetCenteredParentPosition(WindowStartupLocation.CenterOwner);

            int? contractId = contractInfo?.ContractId;
            if (contractId.HasValue == false)
                return;

            // If a window for this contract id already exists, it is only made non-modal.
            // Otherwise a new time-charter contract window is created and shown, with true passed
            // when IsPastEditable is false.
            BaseWindow ledWindow = Windows.PortalWindow.GetContractBaseWindow(contractId.Value, false);
            if (ledWindow == null)
            {
                Windows.PortalWindow.GetWindow().CreateContractWindow(ContractType.TimeCharter,
                    contractId, ViewModel.IsPastEditable == false, location)?.Show();
                return;
            }

            ledWindow.IsModal = false;
        }

        private void CleContractInfo_ContractListClick(object sender, EventArgs e)
        {
            ContractListEdit listEdit = sender as ContractListEdit;
            if (listEdit == null)
                return;

            bool isChanged = false;
            ContractInfo selectedContractInfo = null;

            Window window = Window.GetWindow(this);
            var windowPosition = window.GetCenteredParentPosition(WindowStartupLocation.CenterOwner);
            // A Receivable invoice lists Time charter contracts; any other ArApType lists
            // Bareboat.
            ContractCharterType contractCharterType = ViewModel.CurrentRecordInvoice.ArApType == ArApType.Receivable ? ContractCharterType.Time : ContractCharterType.Bareboat;

            ContractListWindow contractListWindow = window.ShowWaiting(() =>
                new ContractListWindow(windowPosition, ContractType.HirePurchase, contractCharterType, true, true)
                {
                    Title = "Contract List",
                });

            // The callback updates the selected rows and sets isChanged only when the user picked
            // a contract; closing without a selection leaves both locals unchanged.
            contractListWindow.ShowDialogIfReady(() =>
                {
                    selectedContractInfo = contractListWindow.SelectedItem;
                    ContractType contractType = contractListWindow.ContractType;
                    if (selectedContractInfo == null)
                        return;

                    ViewModel.UpdateContractInfo(listEdit.GetSelectedItems(), selectedContractInfo, contractType);
                    isChanged = true;
                });

            if (isChanged == false)
                return;

            if (selectedContractInfo == null)
                return;

            // Cancelling here keeps the row update already made in the callback and skips only
            // ApplyContractInfo.
            if (this.ShowOkCancelQuestion("This contract is already linked. Do you want to update it?") == false)
                return;

            ViewModel.ApplyContractInfo(selectedContractInfo);
        }

        #endregion
    }
}
