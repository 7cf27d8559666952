/*
 * Code-behind handlers for the hire statement-of-account invoice detail control. They cover port
 * editors inside grids, enter-key focus moves between fields, workbook and contract list editors,
 * the period-days dialog and which hire-grid columns are shown. Most handlers pass the editor's
 * current value to ViewModel or open a window owned by `window` and centred on it. Windows opened
 * from the workbook list, the contract list and the period-days dialog report back through
 * callbacks or ViewModel state once they close.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;
using Jaldevo.Tramper.Windows.Balancing.Soa;
using Jaldevo.Tramper.Windows.Contract;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Windows.Operation;
using DevExpress.Xpf.Core;
using Jaldevo.Tramper.Dialogs.Contract;
using Jaldevo.Tramper.Dialogs.Currency;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Tramper.ViewModel.Contract;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    public partial class HireSoaInvoiceDetailControl
    {
        /// <summary>
        /// Deleting a port goes through the same grid commit path as picking one, with a null port.
        /// </summary>
        private void PortEdit_PortDeleting(object sender, EventArgs e)
        {
            PortEdit editor = sender as PortEdit;
            if (editor != null)
            {
                ChangePort(editor, null);
            }
        }

        private void PortEditButton_PortSelected(object sender, EditValueChangedEventArgs e)
        {
            PortEditButton portEditButton = sender as PortEditButton;
            // The button is nested directly inside a PortEdit, so its Parent is the editor to
            // commit; any other parent does nothing.
            PortEdit editor = portEditButton?.Parent as PortEdit;
            if (editor != null)
            {
                // A value that is not an IPort arrives as null and is handled like a deletion.
                Jaldevo.Types.IPort port = e.EditValue as Jaldevo.Types.IPort;
                ChangePort(editor, port);
            }
        }

        /// <summary>
        /// Only acts when the editor sits inside a grid view with a focused column and a real data
        /// row (handle 0 or above). It closes the in-place editor to commit the value and then
        /// refreshes the view so the row shows it.
        /// </summary>
        private void ChangePort(PortEdit editor, Jaldevo.Types.IPort port)
        {
            DataViewBase view = FindParent<DataViewBase>(editor);
            if (view != null)
            {
                var column = view.FocusedColumn;
                int handle = view.FocusedRowHandle;
                if (column != null && handle >= 0)
                {
                    view.CloseEditor();
                    view.RefreshData();
                }
            }
        }

        private void PortEdit_CoordinateCanceled(object sender, EventArgs e)
        {
            // Cancelling coordinate entry hides the in-place editor instead of closing it, so
            // nothing is committed to the row.
            var view = FindParent<DataViewBase>(sender);
            if (view != null)
            {
                view.HideEditor();
            }
        }

        private void PortEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            var portEdit = sender as PortEdit;
            if (portEdit != null)
            {
                // Pushes the new value to the bound source at once rather than waiting for the
                // binding's own update trigger.
                portEdit.GetBindingExpression(BaseEdit.EditValueProperty).UpdateSource();
            }
        }

        private void DteRedelivery_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            veVessel.Focus();
            // Keeps the date popup from reopening after focus has moved to the vessel editor.
            e.Reopen = false;
        }

        private void DteRedelivery_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter handling sends focus back to the redelivery port editor or on to the next
            // field.
            ProcessEnterKey(dteRedelivery, e, () => peRedelivery.Focus(), NextFocus);
        }

        private void BtnRefreshOperation_Click(object sender, RoutedEventArgs e)
        {
            ViewModel?.LoadOperation();
        }

        private void WleWorkbookInfo_AddRowButtonClick(object sender, EventArgs e)
        {
            ViewModel?.AddWorkbookInfo(wleWorkbookInfo.WorkbookInfo);
        }

        private void WleWorkbookInfo_DeleteRowButtonClick(object sender, EventArgs e)
        {
            ViewModel?.DeleteWorkbookInfo(wleWorkbookInfo.WorkbookInfo);
        }

        private void WleWorkbookInfo_NextFocus()
        {
            NextFocus();
        }

        private void WleWorkbookInfo_PrevFocus()
        {
            PrevFocus();
        }

        private void WleWorkbookInfo_WorkbookInfoChanged(object sender, EditValueChangedEventArgs e)
        {
            // Passes the list editor's current workbook info together with the newly chosen value,
            // so the view model sees both the old and the new entry.
            var listEdit = sender as Operation.WorkbookListEdit;
            if (listEdit != null)
            {
                ViewModel?.OnWorkbookInfoEditValueChanged(listEdit.WorkbookInfo,
                    e.EditValue as OperationWorkbookInfo, default);
            }
        }

        private void WleWorkbookInfo_WorkbookListClick(object sender, EventArgs e)
        {
            var listEdit = sender as Jaldevo.Tramper.Controls.Operation.WorkbookListEdit;
            if (listEdit != null)
            {
                var windowPosition = window.GetPosition(WindowStartupLocation.CenterOwner);
                // Receivable invoices restrict the operation list to time-charter sheets;
                // otherwise no sheet type is passed.
                SheetType? sheetType = (ViewModel?.Kind == ArApType.Recievable)
                    ? SheetType.TimeCharter
                    : (SheetType?)null;
                var contractInfo = new ContractInfo();

                OperationListWindow listWindow;
                // The window is built inside ShowWaiting and receives the list editor itself,
                // along with a new empty ContractInfo.
                listWindow = window.ShowWaiting<OperationListWindow>(() => new OperationListWindow
                {
                    Owner = window,
                    WindowPosition = windowPosition,
                    ContractInfo = contractInfo,
                    ListEdit = listEdit,
                    SheetType = sheetType,
                });
                // Operations are reloaded through the close callback so the editor reflects
                // whatever the list window changed.
                listWindow.ShowDialog(() => { ViewModel?.LoadOperation(); });
            }
        }

        private void CleContractInfo_NextFocus()
        {
            NextFocus();
        }

        private void CleContractInfo_PrevFocus()
        {
            PrevFocus();
        }

        private void BtnRefreshContract_Click(object sender, RoutedEventArgs e)
        {
            ViewModel?.LoadContracts();
        }

        private void CleContractInfo_AddRowButtonClick(object sender, EventArgs e)
        {
            ViewModel?.AddContractInfo(cleContractInfo.ContractInfo);
        }

        private void CleContractInfo_DeleteRowButtonClick(object sender, EventArgs e)
        {
            ViewModel?.DeleteContractInfo(cleContractInfo.ContractInfo);
        }

        private void CleContractInfo_DetailClick(object sender, EventArgs e)
        {
            var editor = sender as Jaldevo.Tramper.Controls.Contract.ContractListEdit;
            if (editor != null)
            {
                // Resolves the editor's entry to the owner's stored contract info; if it is not
                // found, contractId stays null and the else branch runs.
                var contractInfo = ViewModel?.Owner.FindContractInfo(editor.ContractInfo);
                var windowPosition =
                    window.GetPosition(WindowStartupLocation.CenterOwner);

                int? contractId = contractInfo?.ContractId;
                // A known contract opened by a user with edit rights gets a full time-charter
                // contract window, shown modelessly and owned by this window.
                if (contractId != null && ViewModel.EditRight)
                {
                    int? scrollContractId = contractId.HasValue
                        ? new int?(contractId.GetValueOrDefault())
                        : new int?();
                    // contractId is non-null here, so num is simply its value, e.g. 42 gives 42.
                    int num = contractId.HasValue ? scrollContractId.GetValueOrDefault() : 0;
                    BaseWindow contractWindow = Windows.PortalWindow.GetWindow().CreateContractWindow(ContractType.TimeCharter, num, false, windowPosition);

                    contractWindow.Owner = window;
                    contractWindow.Show();
                }
                else
                {
                    // Without an id or without edit rights, the contract view is opened through
                    // the owner's contract list service. The charter type is time charter for
                    // receivables and voyage charter for payables, and the edit right is passed
                    // through.
                    this.Contract(ViewModel?.Owner.Master.ContractListClientService(),
                        (ViewModel?.Kind == ArApType.Recievable)
                            ? ContractCharterType.TimeCharter
                            : ContractCharterType.VoyageCharter,
                        contractId,
                        (ViewModel).EditRight, windowPosition);
                }
            }
        }

        private void CleContractInfo_ContractListClick(object sender, EventArgs e)
        {
            var listEdit = sender as Jaldevo.Tramper.Controls.Contract.ContractListEdit;
            if (listEdit != null)
            {
                ContractListWindow listWindow;
                var arApType = ViewModel?.Kind;
                // The constructor receives a charter type derived from Kind compared with 0, and
                // the initializer then sets ContractCharterType again from the Receivable check.
                ContractCharterType contractCharterType = (arApType == 0)
                    ? ContractCharterType.TimeCharter
                    : ContractCharterType.VoyageCharter;
                listWindow = new ContractListWindow(listEdit, contractCharterType)
                {
                    Owner = window,
                    WindowPosition = window.GetPosition(WindowStartupLocation.CenterOwner),
                    ContractCharterType = (ViewModel?.Kind == ArApType.Recievable)
                        ? ContractCharterType.TimeCharter
                        : ContractCharterType.VoyageCharter
                };
                listWindow.ShowWaiting<ContractListWindow>();
                // After the list window closes, a selected contract is only loaded if the user
                // agrees to the prompt.
                if (ViewModel?.SelectedContractInfo != null && this.ShowQuestion("Do you want to load the selected contract?"))
                {
                    LoadContract(ViewModel?.SelectedContractInfo);
                }
            }
        }

        private void LoadContract(ContractInfo contractInfo)
        {
            // The full contract is read by id; CanApplyContract can stop it before anything is
            // applied to the invoice.
            var contract = ViewModel.ReadContract(contractInfo.ContractId);
            if (!CanApplyContract(contract))
            {
                return;
            }
            ViewModel.ApplyContract(contract);
        }


        /// <summary>
        /// Gets the contract's rate data and currency list for the invoice's current rates, then
        /// lets the user confirm the currency change in a modal dialog. Returns true only if the
        /// dialog closed with a true DialogResult.
        /// </summary>
        private bool ApplyContractCurrencyToInvoice(IContract contract)
        {
            (CurrencyRateData freightRateData, List<string> currencies) =
                contract.GetAdditionalMarketInfo(ViewModel?.HireSoaInvoice.CurrencyRateData, ViewModel.Kind == ArApType.Recievable);

            // Stays false if the dialog closes without a true result.
            bool dialogResult = false;
            CurrencyRateDialog dialog = freightRateData.ShowChangeCurrencyWindow(currencies, window);
            // The dialog comes back unshown and is shown modally below; the Closing handler reads
            // its result, so dialogResult holds the user's choice once ShowDialog returns.
            dialog.Closing += (s, args) =>
            {
                dialogResult = dialog.DialogResult == true;
            };
            dialog.ShowDialog();

            return dialogResult;
        }

        /// <summary>
        /// Converts the focused off-hire row handle to an index into the bound source, which can
        /// differ from the visual row once the grid is sorted or grouped.
        /// </summary>
        public int OffHireFocusedItemIndex => gcOffHire.GetListSourceRowIndexByRowHandle(tvOffHire.FocusedRowHandle);

        private void CbeHireUnitType_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves between the previous field and the period start date.
            ProcessEnterKey(cbeHireUnitType, e, () => PrevFocus(), () => dtePeriodFrom.Focus());
        }

        private void DtePeriodFrom_KeyDown(object sender, KeyEventArgs e)
        {
            ProcessEnterKey(dtePeriodFrom, e, () => cbeHireUnitType.Focus(), () => dtePeriodTo.Focus());
        }

        private void BtnPeriodDays_Click(object sender, RoutedEventArgs e)
        {
            // The button does nothing until a start date is entered, since the dialog counts days
            // from it.
            var vesselFreeTime = dtePeriodFrom.EditValue;

            if (vesselFreeTime is DateTime)
            {
                DateTime fromDate = ((DateTime)vesselFreeTime);
                var windowPosition =
                    window.GetPosition(btnPeriodDays.GetScreenPoint(0, 0), WindowPositionType.BottomLeft);

                // The dialog opens below-left of the button. A null DaysPerMonth is passed as 0.
                Dialogs.Balancing.HireSoaPeriodDayDialog dialog = new Dialogs.Balancing.HireSoaPeriodDayDialog(fromDate, ViewModel.DaysPerMonth.GetValueOrDefault(),
                    windowPosition);
                // ApplyPeriodDays runs from the dialog's close callback.
                dialog.ShowDialog(() => ApplyPeriodDays(dialog));

                // Focus moves to the end date whether or not the dialog changed anything.
                dtePeriodTo.Focus();
            }
        }

        private void DtePeriodTo_KeyDown(object sender, KeyEventArgs e)
        {
            // From the end date, Enter tabs into the hire grid.
            ProcessEnterKey(dtePeriodTo, e, () => dtePeriodFrom.Focus(), () => tvHire.MoveFocusLikeTab());
        }

        private void SeTripCount_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Only changes typed while the spinner has keyboard focus are forwarded, so values set
            // through binding are not sent back to the view model.
            if (seTripCount.IsKeyboardFocusWithin)
            {
                ViewModel?.OnHireVoyageCountEditValueChanged(e.EditValue as double?);
            }
        }

        private void SeTripCount_KeyDown(object sender, KeyEventArgs e)
        {
            ProcessEnterKey(seTripCount, e, () => dtePeriodTo.Focus(), () => tvHire.MoveFocusLikeTab());
        }

        private void GcHire_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            ChangeHireColumnStatus(tvHire.FocusedRowHandle);
        }

        private void GcHire_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            ChangeHireColumnStatus(tvHire.FocusedRowHandle);
        }


        /// <summary>
        /// HireEnterRowDivider splits the hire rows by source index, and only one of the end-time,
        /// duration and trip-count columns is shown at a time. With a divider of 3, index 2 shows
        /// end time, index 3 or higher shows duration, and index 0 or 1 shows trip count. A
        /// negative index, or a null ViewModel that turns the comparisons false, also shows trip
        /// count.
        /// </summary>
        private void ChangeHireColumnStatus(int rowHandle)
        {
            var rowIndex = gcHire.GetListSourceRowIndexByRowHandle(rowHandle);
            // The row just before the divider is the only row with an end-time column.
            if (rowIndex == ViewModel?.Master.HireEnterRowDivider - 1)
            {
                gcHireEndTime.Visible = true;
                gcHireDuration.Visible = false;
                gcHireTripCount.Visible = false;
            }
            else if (rowIndex >= 0 && rowIndex >= ViewModel?.Master.HireEnterRowDivider)
            {
                gcHireEndTime.Visible = false;
                gcHireDuration.Visible = true;
                gcHireTripCount.Visible = false;
            }
            else
            {
                gcHireEndTime.Visible = false;
                gcHireDuration.Visible = false;
                gcHireTripCount.Visible = true;
            }
        }
    }
}
