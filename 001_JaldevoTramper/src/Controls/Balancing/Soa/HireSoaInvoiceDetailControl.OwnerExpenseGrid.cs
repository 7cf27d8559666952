/*
 * Handles the owner expense tree-list grid and its outlay commission editors inside the hire
 * statement-of-account invoice detail control. Cell edits and clear keys pass to the ViewModel
 * with the parent row item and the node's sibling index. After each change of focused row or
 * column, the code recomputes which columns accept focus, based on whether the row holds a
 * workbook and whether that workbook's owner expense has a WorkingStatus. Keys the grid does not
 * consume go to navigation handlers, which use the forward and backward scans below to skip
 * workbook rows whose owner expense has a WorkingStatus set.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using Jaldevo.Tramper.Windows.Balancing.Soa;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Core;
using Jaldevo.Tramper.Dialogs;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// HireSoaInvoiceDetailControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class HireSoaInvoiceDetailControl : UserControl
    {
        private void SeOwnerExpenseOutlayCommissionRate_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter and Escape are intercepted. BeginMoveFocusOrCommit receives two
            // callbacks: one focuses the commission amount and the other returns focus to the
            // owner expense grid.
            if (Key.Enter == e.Key || Key.Escape == e.Key)
            {
                seOwnerExpenseOutlayCommissionRate.BeginMoveFocusOrCommit(e, () => FocusOwnerExpenseOutlayCommissionAmount(), () => FocusOwnerExpense());
            }
        }

        private void SeOwnerExpenseOutlayCommissionVatRate_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // While the spin editor is active, typed values are not sent to the ViewModel. Only
            // values changed outside active editing go through
            // ModifyOwnerExpenseOutlayCommissionVatRate.
            if (!seOwnerExpenseOutlayCommissionVatRate.IsEditorActive)
                ViewModel.ModifyOwnerExpenseOutlayCommissionVatRate(e.NewValue as double?);
        }

        private void SeOwnerExpenseOutlayCommissionVatRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (Key.Enter == e.Key || Key.Escape == e.Key)
            {
                // Moving on from the VAT rate focuses the commission rate editor, so keyboard
                // order runs from VAT rate to rate to amount.
                seOwnerExpenseOutlayCommissionVatRate.BeginMoveFocusOrCommit(e, () => seOwnerExpenseOutlayCommissionRate.Focus(), () => FocusOwnerExpense());
            }
        }

        private void BtnImportOwnerExpense_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // When import is not enabled, the General tab is selected and the workbook info
            // commodity field gets focus instead.
            if (EnableImportOwnerExpense())
            {
                // The position is computed from the owner window before the waiting dialog runs,
                // so the factory lambda can place the new window.
                var windowPosition = window.GetChildWindowPosition(WindowStartupLocation.CenterOwner);
                HireSoaImportOperationWindow importWindow = null;
                importWindow = DialogExtension.ShowWaiting<HireSoaImportOperationWindow>(window, () => CreateImportOwnerExpenseWindow(windowPosition));
                // The return keeps the fallback focus change below from running after a successful
                // import dialog.
                importWindow.ShowDialog(() => ImportOwnerExpense(importWindow));
                return;
            }

            tcTab.SelectedItem = tiGeneral;
            wleWorkbookInfo.SetCommodityFocus();
        }

        private void GcOwnerExpense_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            ChangeOwnerExpenseColumnStatus(tlvOwnerExpense.FocusedRowHandle);
        }

        private void GcOwnerExpense_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            ChangeOwnerExpenseColumnStatus(tlvOwnerExpense.FocusedRowHandle);
        }

        private void TlvOwnerExpense_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            GridColumn currColumn = gcOwnerExpense.CurrentColumn as GridColumn;
            // Enter while editing the item column jumps to the account column. Enter in any other
            // column is left unhandled and reaches HandleOwnerExpenseKeyEvent.
            if (e.Key == Key.Enter && tlvOwnerExpense.ActiveEditor != null)
            {
                if (currColumn == gcOwnerExpenseItem)
                {
                    gcOwnerExpense.CurrentColumn = gcOwnerExpenseAccount;
                    e.Handled = true;
                }
            }
            else if (IsEditableKeyDown(e, tlvOwnerExpense, ViewModel.IsEditable))
            {
                TreeListNode node = tlvOwnerExpense.FocusedNode;
                TreeListNode parentNode = node != null ? node.ParentNode : null;
                // The index is the position among siblings. A child node at position 2 under its
                // parent gives 2, and a top-level node uses its index in the root Nodes.
                int nodeIndex = parentNode != null ? parentNode.Nodes.IndexOf(node) : tlvOwnerExpense.Nodes.IndexOf(node);

                // Port and workbook are cleared through the ViewModel, and only on rows that carry
                // a workbook.
                if (currColumn == gcOwnerExpensePort)
                {
                    HireSoaOwnerExpenseViewItem item = (node != null ? node.Content : null) as HireSoaOwnerExpenseViewItem;
                    if (item != null && item.ItemOwnerExpenseWorkbook != null)
                    {
                        ViewModel.EditPort(nodeIndex, null);
                        gcOwnerExpense.RefreshRow(tlvOwnerExpense.FocusedRowHandle);
                        e.Handled = true;
                    }
                }
                else if (currColumn == gcOwnerExpenseWorkbook)
                {
                    HireSoaOwnerExpenseViewItem item = (node != null ? node.Content : null) as HireSoaOwnerExpenseViewItem;
                    if (item != null && item.ItemOwnerExpenseWorkbook != null)
                    {
                        ViewModel.EditWorkbook(nodeIndex, null, null);
                        gcOwnerExpense.RefreshRow(tlvOwnerExpense.FocusedRowHandle);
                        e.Handled = true;
                    }
                }
                else if (currColumn == gcOwnerExpenseAccount)
                {
                    // Account edits need the parent's item, so only child rows whose content is
                    // also a view item are cleared.
                    HireSoaOwnerExpenseViewItem item = (parentNode != null ? parentNode.Content : null) as HireSoaOwnerExpenseViewItem;
                    if (item != null && (node != null ? node.Content : null) is HireSoaOwnerExpenseViewItem)
                    {
                        ViewModel.EditOwnerExpenseAccount(item, nodeIndex, null, null);
                        gcOwnerExpense.RefreshRow(tlvOwnerExpense.FocusedRowHandle);
                        e.Handled = true;
                    }
                }
                else if (currColumn != gcOwnerExpenseStatus)
                {
                    gcOwnerExpense.SetFocusedRowCellValue(currColumn, null);
                    gcOwnerExpense.RefreshRow(tlvOwnerExpense.FocusedRowHandle);
                    e.Handled = true;
                }
            }

            // Keys not consumed by editing or clearing go to the navigation dispatcher.
            if (!e.Handled)
                HandleOwnerExpenseKeyEvent(e);
        }

        private void HandleOwnerExpenseKeyEvent(KeyEventArgs e)
        {
            // Keys other than Enter, Escape and the four arrows are ignored here.
            switch (e.Key)
            {
                case Key.Enter: HandleOwnerExpenseEnterKey(e); break;
                case Key.Escape: HandleOwnerExpenseEscapeKey(e); break;
                case Key.Left: HandleOwnerExpenseLeftKey(e); break;
                case Key.Up: HandleOwnerExpenseUpKey(e); break;
                case Key.Right: HandleOwnerExpenseRightKey(e); break;
                case Key.Down: HandleOwnerExpenseDownKey(e); break;
            }
        }

        private Nullable<int> GetOwnerExpenseNextFocusableRowHandle(int rowHandle)
        {
            // Despite its name, this value is a visible index and not a row handle. A negative
            // result means the row is not visible, so there is nothing to scan from.
            int maxHandle = gcOwnerExpense.GetRowVisibleIndexByHandle(rowHandle);
            if (maxHandle < 0) return null;
            int nextHandle = maxHandle + 1;

            // The forward scan returns the first row that is not a view item, has no workbook, or
            // has a workbook whose owner expense lacks a WorkingStatus. For example, from visible
            // index 2, if index 3 has a status and index 4 does not, the handle of index 4 is
            // returned.
            while (nextHandle < gcOwnerExpense.VisibleRowCount)
            {
                TreeListNode node = tlvOwnerExpense.GetNodeByVisibleIndex(nextHandle);

                HireSoaOwnerExpenseViewItem item = (node != null ? node.Content : null) as HireSoaOwnerExpenseViewItem;
                if (item == null || item.ItemOwnerExpenseWorkbook == null || !item.ItemOwnerExpenseWorkbook.ItemOwnerExpense.WorkingStatus.HasValue)
                {
                    // The visible index is converted back to a row handle before it is returned.
                    return node.RowHandle;
                }

                nextHandle += 1;
            }
            return null;
        }

        private Nullable<int> GetOwnerExpensePrevFocusableRowHandle(int rowHandle)
        {
            int maxHandle = gcOwnerExpense.GetRowVisibleIndexByHandle(rowHandle);
            if (maxHandle < 0) return null;
            int prevHandle = maxHandle - 1;

            // This is the mirror of the forward scan. It walks toward visible index 0 and returns
            // null if every earlier row has a status set.
            while (prevHandle >= 0)
            {
                TreeListNode node = tlvOwnerExpense.GetNodeByVisibleIndex(prevHandle);

                HireSoaOwnerExpenseViewItem item = (node != null ? node.Content : null) as HireSoaOwnerExpenseViewItem;
                if (item == null || item.ItemOwnerExpenseWorkbook == null || !item.ItemOwnerExpenseWorkbook.ItemOwnerExpense.WorkingStatus.HasValue)
                {
                    return node.RowHandle;
                }

                prevHandle -= 1;
            }
            return null;
        }

        /// <summary>
        /// These four checks compare the focused row or current column with the result of the
        /// matching first/last focusable helper.
        /// </summary>
        private bool IsFocusedOwnerExpenseFirstRow()
        {
            return tlvOwnerExpense.FocusedRowHandle == GetOwnerExpenseFirstFocusableRowHandle();
        }

        private bool IsFocusedOwnerExpenseFirstColumn(int rowHandle)
        {
            return gcOwnerExpense.CurrentColumn == GetOwnerExpenseFirstFocusableColumn(rowHandle);
        }

        private bool IsFocusedOwnerExpenseLastRow()
        {
            return tlvOwnerExpense.FocusedRowHandle == GetOwnerExpenseLastFocusableRowHandle();
        }

        private bool IsFocusedOwnerExpenseLastColumn(int rowHandle)
        {
            return gcOwnerExpense.CurrentColumn == GetOwnerExpenseLastFocusableColumn(rowHandle);
        }

        private void TlvOwnerExpense_CellValueChanged(object sender, DevExpress.Xpf.Grid.TreeList.TreeListCellValueChangedEventArgs e)
        {
            TreeListNode node = e.Node;
            TreeListNode parentNode = node != null ? node.ParentNode : null;
            int nodeIndex = parentNode != null ? parentNode.Nodes.IndexOf(node) : tlvOwnerExpense.Nodes.IndexOf(node);
            HireSoaOwnerExpenseViewItem item;

            // Amount and VAT rate are forwarded only for child rows, with the parent item and the
            // sibling index. A value that is not a double arrives as null.
            if (e.Column == gcOwnerExpenseAmount)
            {
                item = (parentNode != null ? parentNode.Content : null) as HireSoaOwnerExpenseViewItem;
                if (item == null || !((node != null ? node.Content : null) is HireSoaOwnerExpenseViewItem)) return;
                ViewModel.EditOwnerExpenseAmount(item, nodeIndex, e.Value as Nullable<double>);
                return;
            }
            else if (e.Column == gcOwnerExpenseVatRate)
            {
                item = (parentNode != null ? parentNode.Content : null) as HireSoaOwnerExpenseViewItem;
                if (item == null || !((node != null ? node.Content : null) is HireSoaOwnerExpenseViewItem)) return;
                ViewModel.EditOwnerExpenseVatRate(item, nodeIndex, e.Value as Nullable<double>);
                return;
            }
            else if (e.Column == gcOwnerExpenseItem)
            {
                // Item and status changes rebind the whole owner expense data instead of editing a
                // single value.
                ViewModel.RebindOwnerExpense();
                return;
            }
            else if (e.Column == gcOwnerExpenseStatus)
            {
                ViewModel.RebindOwnerExpense();
                return;
            }
        }

        private void TlvOwnerExpense_FocusedRowHandleChanged(object sender, FocusedRowHandleChangedEventArgs e)
        {
            ChangeOwnerExpenseColumnStatus(tlvOwnerExpense.FocusedRowHandle);
        }

        /// <summary>
        /// All seven columns are reset each time focus moves, so flags from the previous row never
        /// carry over.
        /// </summary>
        private void ChangeOwnerExpenseColumnStatus(int rowHandle)
        {
            gcOwnerExpensePort.AllowFocus = IsFocusableOwnerExpenseColumn(gcOwnerExpensePort, rowHandle);
            gcOwnerExpenseWorkbook.AllowFocus = IsFocusableOwnerExpenseColumn(gcOwnerExpenseWorkbook, rowHandle);
            gcOwnerExpenseItem.AllowFocus = IsFocusableOwnerExpenseColumn(gcOwnerExpenseItem, rowHandle);
            gcOwnerExpenseStatus.AllowFocus = IsFocusableOwnerExpenseColumn(gcOwnerExpenseStatus, rowHandle);
            gcOwnerExpenseAccount.AllowFocus = IsFocusableOwnerExpenseColumn(gcOwnerExpenseAccount, rowHandle);
            gcOwnerExpenseAmount.AllowFocus = IsFocusableOwnerExpenseColumn(gcOwnerExpenseAmount, rowHandle);
            gcOwnerExpenseVatRate.AllowFocus = IsFocusableOwnerExpenseColumn(gcOwnerExpenseVatRate, rowHandle);
        }

        private bool IsFocusableOwnerExpenseColumn(ColumnBase column, int rowHandle)
        {
            // Port and workbook accept focus only on workbook rows whose owner expense
            // WorkingStatus is null. For example, a workbook row with status 1 blocks both
            // columns.
            if (column == gcOwnerExpensePort || column == gcOwnerExpenseWorkbook)
            {
                HireSoaOwnerExpenseViewItem tiOwnerExpense =  gcOwnerExpense.GetRow(rowHandle) as HireSoaOwnerExpenseViewItem;
                if (tiOwnerExpense != null)
                {
                    // A row without a workbook cannot edit port or workbook.
                    if (tiOwnerExpense.ItemOwnerExpenseWorkbook == null) return false;
                    Nullable<int> chkVal = tiOwnerExpense.ItemOwnerExpenseWorkbook.ItemOwnerExpense.WorkingStatus;
                    return !chkVal.HasValue;
                }
            }
            else if (column == gcOwnerExpenseItem || 
                column == gcOwnerExpenseStatus || 
                column == gcOwnerExpenseAccount ||
                column == gcOwnerExpenseAmount ||
                column == gcOwnerExpenseVatRate)
            {
                // Item, status, account, amount and VAT rate accept focus only on rows without a
                // workbook.
                HireSoaOwnerExpenseViewItem tiOwnerExpense = gcOwnerExpense.GetRow(rowHandle) as HireSoaOwnerExpenseViewItem;
                if (tiOwnerExpense != null)
                    return (tiOwnerExpense.ItemOwnerExpenseWorkbook == null);
            }
            // Rows that are not view items, such as an invalid handle, and any other column stay
            // focusable.
            return true;
        }
    }
}
