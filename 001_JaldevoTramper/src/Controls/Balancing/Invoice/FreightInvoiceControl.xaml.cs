/*
 * Code-behind for a freight invoice editor. It turns keyboard and popup events into focus moves,
 * and it sends vessel, operation, account and contract edits to the InvoiceVM found in
 * DataContext. Some actions are left to the host through events: opening vessel dialogs, the
 * vessel list, the refresh buttons and FocuseNext. Lookup windows are built inside ShowWaiting and
 * shown modally, and the callback passed to ShowDialog writes the choice into the view model. Most
 * handlers use ViewModel without a null check, so an InvoiceVM is expected as DataContext.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Account;
using Jaldevo.Tramper.Controls.Contract;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Invoice;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;
using Jaldevo.Tramper.Windows.Balancing.Invoice;
using Jaldevo.Tramper.Windows.Contract;
using Jaldevo.Tramper.Windows.Operation;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Balancing.Invoice
{
    /// <summary>
    /// Interaction logic for FreightInvoiceControl.xaml
    /// </summary>
    public partial class FreightInvoiceControl : UserControl
    {
        /// <summary>
        /// Evaluates to null whenever DataContext is not an InvoiceVM.
        /// </summary>
        private InvoiceVM ViewModel => DataContext as InvoiceVM;
        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        /// <summary>
        /// Shared by every handler that moves focus forward.
        /// </summary>
        private static readonly TraversalRequest nextDirection = new TraversalRequest(FocusNavigationDirection.Next);

        public static readonly DependencyProperty IsReadOnlyProperty;

        static FreightInvoiceControl()
        {
            // Registered without metadata, so IsReadOnly defaults to false and has no change
            // callback.
            IsReadOnlyProperty = DependencyProperty.Register(
                "IsReadOnly", typeof(bool), typeof(FreightInvoiceControl));
        }

        public event EventHandler<VesselEventArgs> OpenVesselDialog;
        public event EventHandler VesselListClick;
        /// <summary>
        /// Raised when focus should leave this control, from the date field or the contract list,
        /// for whatever the host puts next.
        /// </summary>
        public event EventHandler FocuseNext;
        public event Action RefreshOperationButtonClick;
        public event Action RefreshContractButtonClick;

        public FreightInvoiceControl()
        {
            InitializeComponent();
        }

        public void FocusDetail()
        {
            deCpDate.Focus();
        }

        /// <summary>
        /// Enter in any editor inside the panel acts like Tab. OriginalSource is used so the inner
        /// editor that got the key moves focus, not the panel.
        /// </summary>
        private void StackPanel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key.Equals(Key.Enter) && e.OriginalSource is BaseEdit edit)
            {
                edit.MoveFocus(nextDirection);
            }
        }

        /// <summary>
        /// Closing the deCpDate popup hands focus to the host rather than to the next sibling.
        /// Every other popup editor moves forward within this control.
        /// </summary>
        private void PopupEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (sender == deCpDate)
            {
                FocuseNext?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                (sender as PopupBaseEdit)?.MoveFocus(nextDirection);
            }
        }

        private void PopupEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key.Equals(Key.Enter))
            {
                // Enter only closes the popup while focus is inside that editor. Marking the key
                // handled keeps it from being treated as a plain key press further up.
                if (sender is PopupBaseEdit edit && edit.IsKeyboardFocusWithin)
                {
                    edit.ClosePopup();
                    e.Handled = true;
                }
            }
            else if (sender == deCpDate && e.Key.Equals(Key.Tab) && e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
            {
                FocuseNext?.Invoke(this, EventArgs.Empty);
                e.Handled = true;
            }
        }

        private void VeVessel_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Writes the typed value to the binding source only while the user is in the vessel
            // box, so value changes made in code are not pushed back.
            if (veVessel.IsKeyboardFocusWithin) veVessel.GetBindingExpression(BaseEdit.EditValueProperty)?.UpdateSource();
        }

        /// <summary>
        /// NewValue is either free text (a vessel name) or a picked VesselItem, and each goes to
        /// its own EditVesselInfo overload. Any other value, such as null, is ignored.
        /// </summary>
        private void VeVessel_VesselChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue is string vesselName)
            {
                ViewModel.EditVesselInfo(vesselName);
            }
            else if (e.NewValue is VesselItem vesselItem)
            {
                ViewModel.EditVesselInfo(vesselItem.VesselId);
            }
        }

        private void VeVessel_AddButtonClick(object sender, EventArgs e)
        {
            var vesselInitData = veVessel.VesselInfo;

            // The three vessel buttons differ in where the data comes from and in the two flags
            // passed. Add passes (true, false) with the editor's VesselInfo, Edit passes (false,
            // false) and Detail passes (false, true), both with the invoice's VesselData.
            OpenVesselDialog?.Invoke(sender, new VesselEventArgs(vesselInitData, true, false));
        }

        private void VeVessel_EditButtonClick(object sender, EventArgs e)
        {
            // Returns before touching CurrentInvoice when no host has subscribed.
            if (OpenVesselDialog == null) return;

            var vesselData = ViewModel.CurrentInvoice.VesselData;
            OpenVesselDialog(sender, new VesselEventArgs(vesselData, false, false));
        }

        private void VeVessel_DetailButtonClick(object sender, EventArgs e)
        {
            if (OpenVesselDialog == null) return;

            var vesselData = ViewModel.CurrentInvoice.VesselData;
            OpenVesselDialog(sender, new VesselEventArgs(vesselData, false, true));
        }

        private void VeVessel_ClearButtonClick(object sender, EventArgs e)
        {
            // Clearing sends a null vessel id.
            ViewModel.EditVesselInfo(default(int?));
        }

        private void BtnVesselList_Click(object sender, RoutedEventArgs e)
        {
            VesselListClick?.Invoke(sender, e);
        }

        private void BeWorkbook_WorkbookInfoChanged(object sender, EditValueChangedEventArgs e)
        {
            // Uses the same focus guard as the vessel box. A value that is not an
            // OperationWorkbookInfo reaches EditOperation as null.
            if (beWorkbook.IsKeyboardFocusWithin) ViewModel.EditOperation(e.NewValue as OperationWorkbookInfo);
        }

        private void BtnRefreshOperation_Click(object sender, RoutedEventArgs e)
        {
            RefreshOperationButtonClick?.Invoke();
        }

        private void BtnOperationList_Click(object sender, RoutedEventArgs e)
        {
            var window = Window.GetWindow(this);
            var windowPosition = window.GetWindowPosition(WindowStartupLocation.CenterOwner);

            var operationListWindow = window.ShowWaiting(() =>
            {
                var resultWindow = Jaldevo.Tramper.Common.WindowsExtension.GetOperationListWindow(windowPosition, true);
                resultWindow.ViewName = "FreightInvoiceControl::BtnOperationList";

                return resultWindow;
            });
            var windowResult = operationListWindow.ShowDialog(() =>
                ViewModel.EditOperation(operationListWindow.GetOperationInfo().ToWorkbookInfo()));

            // A null or false dialog result leaves the invoice as the callback left it.
            if (windowResult.HasValue == false || windowResult.Value == false) return;

            var operationId = operationListWindow.GetOperationInfo().GetOperationId();
            if (operationId.HasValue == false) return;

            // The chosen operation is applied again by id, and a false return is reported to the
            // user.
            if (ViewModel.EditOperation(operationId.Value) == false)
            {
                this.ShowMessageBox("The selected operation is not valid.");
            }
        }

        private void AccountEdit_AccountChanged(object sender, ItemEventArgs e)
        {
            // Only the owner and charterer editors are routed. Changes from any other sender are
            // dropped.
            if (sender == aeOwner)
            {
                ViewModel.EditOwnerInfo(e.ID, e.Name);
            }
            else if (sender == aeCharterer)
            {
                ViewModel.EditCharterInfo(e.ID, e.Name);
            }
        }

        private void AccountEdit_ApplyDuplicatedAccountsId(object sender, ItemRenamedEventArgs e)
        {
            this.ViewModel.ApplyDuplicatedAccountsId(e.DuplicatedAccountId, e.OldAccountName, e.NewAccountName);
        }

        private bool AccountEdit_IsExistDuplicatedAccountNames(string accountName)
        {
            return this.ViewModel.IsExistDuplicatedAccountNamesOf(accountName);
        }

        private void BtnRefreshContract_Click(object sender, RoutedEventArgs e)
        {
            RefreshContractButtonClick?.Invoke();
        }

        /// <summary>
        /// At the contract list's edges, moving forward leaves the control and moving backward
        /// returns to deCpDate.
        /// </summary>
        private void CleContractInfo_NextFocus()
        {
            FocuseNext?.Invoke(this, EventArgs.Empty);
        }

        private void CleContractInfo_PrevFocus()
        {
            deCpDate.Focus();
        }

        private void CleContractInfo_AddRowButtonClick(object sender, EventArgs e)
        {
            // The row position comes from the list's current selection, both for adding and for
            // deleting.
            this.ViewModel.AddContractInfo(this.cleContractInfo.GetSelectedContractPosition());
        }

        private void CleContractInfo_DeleteRowButtonClick(object sender, EventArgs e)
        {
            this.ViewModel.DeleteContractInfo(this.cleContractInfo.GetSelectedContractPosition());
        }

        private void CleContractInfo_DetailClick(object sender, EventArgs e)
        {
            if (!(sender is ContractListEdit listEdit)) return;

            // Details open only for a FreightInvoice and only when the selected row has a contract
            // id.
            var freightInvoice = this.ViewModel.CurrentInvoice as FreightInvoice;
            if (freightInvoice == null) return;

            var contractInfo = freightInvoice.ContractInfoList.GetContractInfo(listEdit.GetSelectedContractPosition());

            var windowPosition = Window.GetWindow(this).GetWindowPosition(WindowStartupLocation.CenterOwner);
            var contractId = contractInfo.GetContractId();
            if (contractId == null) return;

            var contractDetailWindow = Windows.PortalWindow.GetContractBaseWindow(contractId.Value, false);
            // If a window for this contract is already open, it is activated instead of opening a
            // second one.
            if (contractDetailWindow != null)
            {
                contractDetailWindow.ActivateWindow(false);
                return;
            }

            // A new window opens as a voyage charter and takes the view model's read-only state.
            Windows.PortalWindow.GetWindow().CreateContractWindow(ContractType.VoyageCharter, contractId.Value, this.ViewModel.IsReadOnly, windowPosition)?.Show();
        }

        private void CleContractInfo_ContractListClick(object sender, EventArgs e)
        {
            var listEdit = sender as ContractListEdit;
            var selectedContractInfo = (ContractInfo)null;
            var isChanged = false;

            if (listEdit == null) return;

            var window = Window.GetWindow(this);
            var windowPosition = window.GetWindowPosition(WindowStartupLocation.CenterOwner);
            // The invoice's AR/AP side decides which contracts are listed: an Ar invoice lists
            // TimeCharter contracts, and anything else lists Voyage ones.
            var contractCharterType = (this.ViewModel.CurrentInvoice.GetArApType() == ArApType.Ar) ? ContractCharterType.TimeCharter : ContractCharterType.Voyage;

            var contractListWindow = window.ShowWaiting(() =>
            {
                var resultWindow = new ContractListWindow(windowPosition, ContractType.Freight, contractCharterType, true, true);
                resultWindow.ViewName = "FreightInvoiceControl::CleContractInfo";

                return resultWindow;
            });

            contractListWindow.ShowDialog(() =>
            {
                selectedContractInfo = contractListWindow.SelectedContractInfo;
                var contractType = contractListWindow.ContractType;

                // isChanged is only set when a contract was actually picked. The row is already
                // updated at this point, whatever the user answers below.
                if (selectedContractInfo != null)
                {
                    this.ViewModel.EditContractInfo(listEdit.GetSelectedContractPosition(), selectedContractInfo, contractType);
                    isChanged = true;
                }
            });

            if (isChanged == false || selectedContractInfo == null) return;

            // Applying the contract to the whole invoice is a separate step that needs
            // confirmation. Declining keeps only the row change.
            if (this.ShowQuestionMessageBox("Apply the selected contract to this invoice?"))
            {
                this.ViewModel.ApplyContractInfo(selectedContractInfo);
            }
        }
    }
}
