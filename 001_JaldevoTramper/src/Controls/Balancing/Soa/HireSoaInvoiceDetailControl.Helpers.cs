/*
 * Helpers for a DevExpress WPF invoice-detail control, splitting the work between focus and grid
 * moves and view-model calls. Thin wrappers move grids to their last row, open cell editors or
 * focus single editors. Date handlers pass the picked date to a ViewModel Bld_ method, show any
 * error, then write the view model's stored date back into the event so the picker shows the
 * accepted value. Owner-expense handlers find the tree node behind an editor, update it, and
 * commit the editor once a usable workbook or port is chosen. Tab handling walks the owner-expense
 * cells by hand.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using Jaldevo.App.Controls;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// HireSoaInvoiceDetailControl.xaml 的交互逻辑
    /// </summary>
    public partial class HireSoaInvoiceDetailControl
    {
        #region BUNKER DETAIL

        /// <summary>
        /// This and the following wrappers each make a single call on a named grid view or editor,
        /// so callers need not know the concrete controls.
        /// </summary>
        private void MoveBorBunkerLastRow()
        {
            tvBorBunker.MoveLastRow();
        }

        private void ShowBorBunkerEditor()
        {
            tvBorBunker.ShowEditor();
        }

        private void MoveBodBunkerLastRow()
        {
            tvBodBunker.MoveLastRow();
        }

        private void ShowBodBunkerEditor()
        {
            tvBodBunker.ShowEditor();
        }

        private void MoveBunkerConsumableLastRow()
        {
            tvBunkerConsumable.MoveLastRow();
        }

        private void ShowBunkerConsumableEditor()
        {
            tvBunkerConsumable.ShowEditor();
        }

        /// <summary>
        /// Returns the editor's Focus result, so a caller can tell whether focus actually moved.
        /// </summary>
        private bool FocusBunkerConsumableLumpsum()
        {
            return seBunkerConsumableLumpsum.Focus();
        }

        private void MoveImhcLastRow()
        {
            tvImhc.MoveLastRow();
        }

        private void FocusPeriodTo()
        {
            dtePeriodTo.Focus();
        }

        private void FocusBallastBonus()
        {
            seBallastBonus.Focus();
        }

        private void FocusBallastBonusAddCommissionRate()
        {
            seBallastBonusAddCommissionRate.Focus();
        }

        private void OnRefreshSummary()
        {
            RefreshSummary();
        }

        /// <summary>
        /// Maps the three off-hire-related tabs to their grids; any other tab yields null, which
        /// callers must handle.
        /// </summary>
        private DevExpress.Xpf.Grid.GridControl GetManageOffHireGridControl(DevExpress.Xpf.Core.DXTabItem tab)
        {
            if (tab == tiOffHire)
            {
                return gcOffHire;
            }
            else if (tab == tiOther)
            {
                return gcOthers;
            }
            else if (tab == tiPayment)
            {
                return gcPayment;
            }

            return null;
        }
        #endregion

        #region DatePicker Popup
        /// <summary>
        /// Only TableView sources are handled, and only tvHire changes anything; other views leave
        /// the event untouched.
        /// </summary>
        private void HireGridDateTimeChange(DataViewBase gridView, DateTimeChangeEventArgs e)
        {
            Result result = default;
            TableView view = gridView as TableView;
            if (view == null)
            {
                return;
            }

            // Row handles are view positions, while Items is indexed by list position, so the
            // focused handle is converted before use.
            int listIndex = view.Grid.GetListIndexByRowHandle(view.FocusedRowHandle);
            if (view == tvHire)
            {
                result = ViewModel.Bld_HireDateChange(listIndex, e.DateTime);
                if (result.HasError())
                {
                    ShowErrorMessage(result);
                }
                // Runs whether or not the change failed, so a rejected date reverts to the item's
                // stored DateTime.
                e.DateTime = ViewModel.Invoice.Hire.Items[listIndex].DateTime;
            }
        }

        /// <summary>
        /// Dispatches on editor identity; an editor matching no case is ignored and its date left
        /// as picked.
        /// </summary>
        private void EditorDateTimeChange(UtcDateTimeEdit editor, DateTimeChangeEventArgs e)
        {
            Result result = default;
            switch (editor)
            {
                case UtcDateTimeEdit dp when dp == dteDelivery:
                    result = ViewModel.Bld_DeliveryDateChange(e.DateTime);
                    if (result.HasError())
                    {
                        ShowErrorMessage(result);
                    }
                    e.DateTime = ViewModel.Contract.DeliveryDate?.DateTime;
                    break;
                case UtcDateTimeEdit dp when dp == dteRedelivery:
                    result = ViewModel.Bld_RedeliveryDateChange(e.DateTime);
                    if (result.HasError())
                    {
                        ShowErrorMessage(result);
                    }
                    e.DateTime = ViewModel.Contract.RedeliveryDate?.DateTime;
                    break;
                case UtcDateTimeEdit dp when dp == dtePeriodFrom:
                    // Period-from may change only on a new invoice; otherwise a stop message is
                    // shown and nothing is applied.
                    if (!ViewModel.IsNewInvoice)
                    {
                        this.MessageBox_ShowStop(MessageBoxConst.Hire_Soa_PeriodFrom_NotEditMessage);
                    }
                    else if (ViewModel.ReadOwnerExpenses().Any() && !this.Confirm(MessageBoxConst.Hire_Soa_HasOwnerExpense_PeriodFromChangeMessage))
                    {
                    }
                    else
                    {
                        // Reached only for a new invoice with no owner expenses, or when the user
                        // confirmed changing the period despite existing expenses; declining the
                        // confirmation falls through with no change.
                        result = ViewModel.Bld_PeriodFromChange(e.DateTime);
                        if (result.HasError())
                        {
                            ShowErrorMessage(result);
                        }
                    }

                    // Set in all three branches, so a refused, cancelled or failed change shows
                    // the invoice's current PeriodFrom again.
                    e.DateTime = ViewModel.Invoice.PeriodFrom;
                    break;
                case UtcDateTimeEdit dp when dp == dtePeriodTo:
                    // Passes null as the second argument and Date as the edit mode, marking the
                    // change as coming from the date picker.
                    result = ViewModel.Bld_PeriodToChange(e.DateTime, null, HireSoaPeriodToEditMode.Date);
                    if (result.HasError())
                    {
                        ShowErrorMessage(result);
                    }
                    e.DateTime = ViewModel.Invoice.PeriodTo;
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region OWNER EXPENSE
        /// <summary>
        /// Locates the edited node and its position: within the parent's children, or among the
        /// root nodes when there is no parent. For example, the third child of a parent gives index
        /// 2.
        /// </summary>
        private void OwnerExpenseWorkbookChanged(DataViewBase gridView, BaseEdit editor, Guid? workbookId, string workbookName)
        {
            TreeListView view = gridView as TreeListView;
            if (view != null)
            {
                TreeListNode node = view.GetNodeByRowHandle(this.GetRowHandle(editor));
                TreeListNode parentNode = node?.ParentNode;
                int nodeIndex = parentNode?.Nodes.IndexOf(node) ?? view.Nodes.IndexOf(node);

                if (view == tlvOwnerExpense)
                {
                    UpdateInvoiceExpenseForWorkbook(node, parentNode, nodeIndex, workbookId, workbookName);
                }
            }

            // The editor is posted and closed only when a workbook id was chosen; clearing the
            // workbook leaves it open.
            if (workbookId.HasValue)
            {
                gridView.PostEditor();
                gridView.CloseEditor();
            }
        }

        /// <summary>
        /// Same node lookup as the workbook handler, but the chosen port feeds the bunker-rate
        /// update of the detail row.
        /// </summary>
        private void OwnerExpensePortChanged(DataViewBase gridView, PortEdit editor, Port port)
        {
            TreeListView view = gridView as TreeListView;
            if (view != null)
            {
                TreeListNode node = view.GetNodeByRowHandle(this.GetRowHandle(editor));
                TreeListNode parentNode = node?.ParentNode;
                int nodeIndex = parentNode?.Nodes.IndexOf(node) ?? view.Nodes.IndexOf(node);
                if (view == tlvOwnerExpense)
                {
                    UpdateBunkerRateOfOwnerExpenseDetailRow(node, parentNode, nodeIndex, port);
                }
            }

            // A null port or a CustomPort leaves the editor open; only a concrete port commits it.
            if (port != null && !(port is CustomPort))
            {
                gridView.PostEditor();
                gridView.CloseEditor();
            }
        }

        private void DeliveryPortChanged(PortEdit editor, Port port)
        {
            // The wait state is ended in the finally block, so the editor leaves it even if a
            // view-model call throws.
            editor.BeginWait();
            try
            {
                if (editor == peDelivery)
                {
                    ViewModel.Bld_DeliveryPortChange(port);
                }
                else if (editor == peRedelivery)
                {
                    ViewModel.Bld_RedeliveryPortChange(port);
                }

                // Web map info is refreshed only for a concrete, non-custom port.
                if (port != null && !(port is CustomPort))
                {
                    this.PortEdit_UpdateWebMapInfo(editor);
                }
            }
            finally
            {
                editor.EndWait();
            }
        }

        /// <summary>
        /// Switches the attachment first, then checks the workbook against the current invoice.
        /// When the check fails, the user's confirmation decides the result; otherwise the row is
        /// accepted.
        /// </summary>
        private bool tvOwnerExpense_ValidateRow(IContract workbookContract)
        {
            var ownerExpense = ViewModel;
            ownerExpense.Bld_SwitchOwnerExpenseAttachmentIfNecessary(workbookContract);
            if (!ViewModel.Bld_ValidOwnerExpenseWorkbookForCurrentInvoice(workbookContract))
            {
                return ConfirmOwnerExpenseWorkbook(workbookContract);
            }
            return true;
        }

        /// <summary>
        /// Requires at least one workbook with IsSelected; with none, or an empty list, it shows a
        /// stop message and returns false.
        /// </summary>
        private bool ValidateSelectedWorkbook()
        {
            if (!ViewModel.Contract.Workbooks.Any(w => w.IsSelected))
            {
                this.MessageBox_ShowStop(MessageBoxConst.Hire_Soa_NoSelectedWorkbookMessage);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same as the selected-workbook check, but tests IsChecked.
        /// </summary>
        private bool ValidateCheckedWorkbook()
        {
            if (!ViewModel.Contract.Workbooks.Any(w => w.IsChecked))
            {
                this.MessageBox_ShowStop(MessageBoxConst.Hire_Soa_NoCheckedWorkbookMessage);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Shift+Tab moves backward and any other Tab moves forward. The key is marked handled only
        /// after the move check passes, so otherwise default tab handling runs.
        /// </summary>
        private void OwnerExpense_TabNavigation(KeyEventArgs e)
        {
            if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
            {
                if (!CanMoveToPreviousOwnerExpenseCell(tlvOwnerExpense.FocusedRowHandle))
                {
                    return;
                }

                // From the first cell, Shift+Tab leaves the grid for the outlay commission rate
                // editor.
                e.Handled = true;
                if (IsFirstOwnerExpenseCell())
                {
                    seOwnerExpenseOutlayCommissionRate.Focus();
                    return;
                }

                int? rowHandle = GetPreviousOwnerExpenseRowHandle(tlvOwnerExpense.FocusedRowHandle);
                GridColumn column = rowHandle.HasValue ? GetPreviousOwnerExpenseColumn(rowHandle.Value) : null;
                // If no target row or column is found, the key stays handled but focus does not
                // move.
                if (!rowHandle.HasValue || column == null)
                {
                    return;
                }

                tlvOwnerExpense.FocusedRowHandle = rowHandle.Value;
                gcOwnerExpense.CurrentColumn = column;
            }
            else
            {
                if (!CanMoveToNextOwnerExpenseCell(tlvOwnerExpense.FocusedRowHandle))
                {
                    return;
                }

                e.Handled = true;
                // From the last cell, Tab also leaves the grid for the outlay commission rate
                // editor.
                if (IsLastOwnerExpenseCell())
                {
                    seOwnerExpenseOutlayCommissionRate.Focus();
                    return;
                }

                int? rowHandle = GetNextOwnerExpenseRowHandle(tlvOwnerExpense.FocusedRowHandle);
                GridColumn column = rowHandle.HasValue ? GetNextOwnerExpenseColumn(rowHandle.Value) : null;
                if (!rowHandle.HasValue || column == null)
                {
                    return;
                }

                // The row is focused before the column is set, so the column change applies to the
                // new row.
                tlvOwnerExpense.FocusedRowHandle = rowHandle.Value;
                gcOwnerExpense.CurrentColumn = column;
            }
        }
        #endregion
    }
}
