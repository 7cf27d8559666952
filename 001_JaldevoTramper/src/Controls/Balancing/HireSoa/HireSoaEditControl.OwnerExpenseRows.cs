/*
 * Handles edits to the owner-expense tree grid of HireSoaEditControl and the key handling of the
 * payment grid. Each row edit (add, remove, port, workbook, account, apply flag) is sent to the
 * view model according to the kind of row it targets: a row whose item has a WorkbookId, an item
 * row without one, or a non-item row under an item parent. After each edit the focused row is
 * refreshed so the grid shows the model's new state. The focus helpers scan the visible rows for
 * the first or last editable item row and open the editor in a chosen column. When no such cell
 * exists, they fall back to the outlay commission rate editor.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Client;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Balancing.HireSoa;
using Jaldevo.Types;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Balancing.HireSoa
{
    public partial class HireSoaEditControl : UserControl
    {
        /// <summary>
        /// Reacts when a workbook is picked or typed in a row editor. If keyboard focus is outside
        /// the editor, the change is acted on only when the enclosing grid view has keyboard focus
        /// and no validation error. Otherwise value changes that arrive while focus is elsewhere
        /// are dropped.
        /// </summary>
        private void BeWorkbook_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            PopupBaseEdit edit = sender as PopupBaseEdit;

            if (edit != null)
            {
                if (!edit.IsKeyboardFocusWithin)
                {
                    DataViewBase dataViewBase = this.GetParent<DataViewBase>(edit);

                    if (dataViewBase == null || !dataViewBase.IsKeyboardFocusWithin || dataViewBase.HasValidationError)
                        return;
                }

                // A selected OperationWorkbookInfo passes its Id and Name. A plain string passes a
                // null id with the text as the name. Any other value passes null for both.
                OperationWorkbookInfo workbook = edit.EditValue as OperationWorkbookInfo;

                if (workbook != null)
                    ChangeOwnerExpenseWorkbook(edit, workbook?.Id, workbook?.Name);
                else
                {
                    string workbookName = edit.EditValue as string;

                    if (workbookName != null)
                        ChangeOwnerExpenseWorkbook(edit, null, workbookName);
                    else
                        ChangeOwnerExpenseWorkbook(edit, null, null);
                }
            }
        }

        /// <summary>
        /// Opens the workbook of the clicked row. Rows with a null WorkbookId do nothing.
        /// </summary>
        private void BtnOpenOwnerExpenseWorkbook_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            HireSoaOwnerExpenseViewItem item = this.GetRow(sender) as HireSoaOwnerExpenseViewItem;

            if (item != null && item.WorkbookId != null)
                this.ExecuteOpenOperationWorkbookCommand(item);
        }

        #region 선주사비 제어

        /// <summary>
        /// Chooses a top-level or a child insert from the node's item. For example, an item with
        /// WorkbookId set leads to ViewModel.AddOwnerExpense(index). An item with a null WorkbookId
        /// whose parent is also an item leads to AddChildOwnerExpense(parent, index). Any other
        /// node shape adds nothing but still refreshes.
        /// </summary>
        private void AddOwnerExpense(TreeListNode node, TreeListNode parentNode, int index)
        {
            HireSoaOwnerExpenseViewItem item = node?.Content as HireSoaOwnerExpenseViewItem;

            if (item != null && item.WorkbookId != null)
                ViewModel.AddOwnerExpense(index);
            else
            {
                HireSoaOwnerExpenseViewItem parentItem = parentNode?.Content as HireSoaOwnerExpenseViewItem;

                if (parentItem != null && node?.Content is HireSoaOwnerExpenseViewItem)
                {
                    // The focused row handle is saved and restored around the child insert, so
                    // focus stays on the same handle after the tree changes shape.
                    int currentRowHandle = tlvOwnerExpense.FocusedRowHandle;

                    ViewModel.AddChildOwnerExpense(parentItem, index);
                    tlvOwnerExpense.FocusedRowHandle = currentRowHandle;
                }
            }

            // The refresh and the quantity recalculation use whatever row is focused after the
            // add, whichever branch ran.
            gcOwnerExpense.RefreshRow(tlvOwnerExpense.FocusedRowHandle);
            OwnerExpenseQtyChanged(tlvOwnerExpense.FocusedRowHandle);
        }

        /// <summary>
        /// Follows the same branch rules as AddOwnerExpense: a row with a WorkbookId is removed at
        /// the top level, an item row under an item parent is removed as a child, and the focused
        /// handle is kept across the child removal.
        /// </summary>
        private void RemoveOwnerExpense(TreeListNode node, TreeListNode parentNode, int index)
        {
            HireSoaOwnerExpenseViewItem item = node?.Content as HireSoaOwnerExpenseViewItem;

            if (item != null && item.WorkbookId != null)
                ViewModel.RemoveOwnerExpense(index);
            else
            {
                HireSoaOwnerExpenseViewItem parentItem = parentNode?.Content as HireSoaOwnerExpenseViewItem;

                if (parentItem != null && node?.Content is HireSoaOwnerExpenseViewItem)
                {
                    int currentRowHandle = tlvOwnerExpense.FocusedRowHandle;

                    ViewModel.RemoveChildOwnerExpense(parentItem, index);
                    tlvOwnerExpense.FocusedRowHandle = currentRowHandle;
                }
            }

            gcOwnerExpense.RefreshRow(tlvOwnerExpense.FocusedRowHandle);
            OwnerExpenseQtyChanged(tlvOwnerExpense.FocusedRowHandle);
        }

        /// <summary>
        /// Port changes apply only to item rows whose WorkbookId is null, and the parent node is
        /// ignored. The focused row is refreshed even when nothing changed.
        /// </summary>
        private void ChangeOwnerExpensePort(TreeListNode node, TreeListNode _, int index, IPort port)
        {
            HireSoaOwnerExpenseViewItem item = node?.Content as HireSoaOwnerExpenseViewItem;

            if (item != null && item.WorkbookId == null)
                ViewModel.ChangeOwnerExpensePort(index, port);

            gcOwnerExpense.RefreshRow(tlvOwnerExpense.FocusedRowHandle);
        }

        /// <summary>
        /// Uses the same rule as port changes: only item rows with a null WorkbookId take a new
        /// workbook id and name.
        /// </summary>
        private void ChangeOwnerExpenseWorkbook(TreeListNode node, TreeListNode _, int index, int? workbookId, string workbookName)
        {
            HireSoaOwnerExpenseViewItem item = node?.Content as HireSoaOwnerExpenseViewItem;

            if (item != null && item.WorkbookId == null)
                ViewModel.ChangeOwnerExpenseWorkbook(index, workbookId, workbookName);

            gcOwnerExpense.RefreshRow(tlvOwnerExpense.FocusedRowHandle);
        }

        /// <summary>
        /// Targets child rows whose content is not an owner-expense item but whose parent is one.
        /// The parent item plus the index identify the row in the view model.
        /// </summary>
        private void ChangeOwnerExpenseAccount(TreeListNode node, TreeListNode parentNode, int index, int? accountId, string accountName)
        {
            HireSoaOwnerExpenseViewItem parentItem = parentNode?.Content as HireSoaOwnerExpenseViewItem;

            if (parentItem != null && node?.Content is HireSoaOwnerExpenseViewItem == false)
                ViewModel.ChangeOwnerExpenseAccount(parentItem, index, accountId, accountName);

            gcOwnerExpense.RefreshRow(tlvOwnerExpense.FocusedRowHandle);
        }

        /// <summary>
        /// Uses the same row rule as ChangeOwnerExpenseAccount, here setting the apply flag of that
        /// child row.
        /// </summary>
        private void ChangeOwnerExpenseIsApply(TreeListNode node, TreeListNode parentNode, int index, bool isApply)
        {
            HireSoaOwnerExpenseViewItem parentItem = parentNode?.Content as HireSoaOwnerExpenseViewItem;

            if (parentItem != null && node?.Content is HireSoaOwnerExpenseViewItem == false)
                ViewModel.ChangeOwnerExpenseIsApply(parentItem, index, isApply);

            gcOwnerExpense.RefreshRow(tlvOwnerExpense.FocusedRowHandle);
        }

        private void FocusOwnerExpenseTabFirstElement()
        {
            this.seOwnerExpenseOutlayCommissionRate.Focus();
        }

        /// <summary>
        /// Moves focus into the first editable owner-expense cell. When no such row or column is
        /// found, focus goes to seOwnerExpenseOutlayCommissionRate instead.
        /// </summary>
        private void FocusOwnerExpenseFirstCell()
        {
            int? rowHandle = GetFocusableOwnerExpenseFirstRowHandle();
            GridColumn column = rowHandle.HasValue ? GetFocusableOwnerExpenseFirstColumn(rowHandle.Value) : null;

            if (rowHandle.HasValue && column != null)
            {
                tlvOwnerExpense.FocusedRowHandle = rowHandle.Value;
                // The row and column are set before the cell element is looked up, because the
                // lookup uses that same row handle and column.
                gcOwnerExpense.CurrentColumn = column;

                FrameworkElement element = tlvOwnerExpense.GetCellElementByRowHandleAndColumn(rowHandle.Value, column);

                if (element != null)
                    element.FocusEditor();
            }
            else
                this.seOwnerExpenseOutlayCommissionRate.Focus();
        }

        /// <summary>
        /// Scans visible rows top-down and returns the handle of the first owner-expense item whose
        /// WorkbookId is null or whose WorkbookId text gives no value from ToNullableInt. Rows with
        /// other content, such as account child rows, are skipped. Returns null when nothing
        /// matches, including an empty grid.
        /// </summary>
        private int? GetFocusableOwnerExpenseFirstRowHandle()
        {
            for (int i = 0; i < gcOwnerExpense.VisibleRowCount; i++)
            {
                TreeListNode node = tlvOwnerExpense.GetNodeByVisibleIndex(i);
                HireSoaOwnerExpenseViewItem item = node?.Content as HireSoaOwnerExpenseViewItem;

                if (item != null)
                {
                    if (item.WorkbookId == null)
                        return node.RowHandle;

                    int? workbookId = item.WorkbookId.ToString().ToNullableInt();

                    if (!workbookId.HasValue)
                        return node.RowHandle;
                }
            }

            return null;
        }

        /// <summary>
        /// Picks the starting column for the row: gcOwnerExpenseItem for a null WorkbookId, and
        /// gcOwnerExpensePort when the WorkbookId text yields no int. Any other row yields null,
        /// which makes FocusOwnerExpenseFirstCell use its fallback.
        /// </summary>
        private GridColumn GetFocusableOwnerExpenseFirstColumn(int rowHandle)
        {
            HireSoaOwnerExpenseViewItem item = gcOwnerExpense.GetRow(rowHandle) as HireSoaOwnerExpenseViewItem;

            if (item != null)
            {
                if (item.WorkbookId == null)
                    return this.gcOwnerExpenseItem;
                else if (!item.WorkbookId.ToString().ToNullableInt().HasValue)
                    return this.gcOwnerExpensePort;
            }

            return null;
        }

        private void FocusOwnerExpenseTabLastElement()
        {
            this.FocusLastEditor();
        }

        /// <summary>
        /// Mirrors FocusOwnerExpenseFirstCell for the last editable cell. Its fallback is also
        /// seOwnerExpenseOutlayCommissionRate, not the FocusLastEditor target used by
        /// FocusOwnerExpenseTabLastElement.
        /// </summary>
        private void FocusOwnerExpenseLastCell()
        {
            int? rowHandle = GetFocusableOwnerExpenseLastRowHandle();
            GridColumn column = rowHandle.HasValue ? GetFocusableOwnerExpenseLastColumn(rowHandle.Value) : null;

            if (rowHandle.HasValue && column != null)
            {
                tlvOwnerExpense.FocusedRowHandle = rowHandle.Value;
                gcOwnerExpense.CurrentColumn = column;

                FrameworkElement element = tlvOwnerExpense.GetCellElementByRowHandleAndColumn(rowHandle.Value, column);

                if (element != null)
                    element.FocusEditor();
            }
            else
                this.seOwnerExpenseOutlayCommissionRate.Focus();
        }

        /// <summary>
        /// Applies the same match rule as GetFocusableOwnerExpenseFirstRowHandle, scanning from the
        /// last visible index down to 0, so the bottom-most matching row wins.
        /// </summary>
        private int? GetFocusableOwnerExpenseLastRowHandle()
        {
            for (int i = gcOwnerExpense.VisibleRowCount - 1; i >= 0; i--)
            {
                TreeListNode node = tlvOwnerExpense.GetNodeByVisibleIndex(i);
                HireSoaOwnerExpenseViewItem item = node?.Content as HireSoaOwnerExpenseViewItem;

                if (item != null)
                {
                    if (item.WorkbookId == null)
                        return node.RowHandle;

                    int? workbookId = item.WorkbookId.ToString().ToNullableInt();

                    if (!workbookId.HasValue)
                        return node.RowHandle;
                }
            }

            return null;
        }

        /// <summary>
        /// Picks the ending column: gcOwnerExpenseVatRate for a null WorkbookId,
        /// gcOwnerExpenseWorkbook when the WorkbookId text yields no int, and null otherwise.
        /// </summary>
        private GridColumn GetFocusableOwnerExpenseLastColumn(int rowHandle)
        {
            HireSoaOwnerExpenseViewItem item = gcOwnerExpense.GetRow(rowHandle) as HireSoaOwnerExpenseViewItem;

            if (item != null)
            {
                if (item.WorkbookId == null)
                    return this.gcOwnerExpenseVatRate;
                else if (!item.WorkbookId.ToString().ToNullableInt().HasValue)
                    return this.gcOwnerExpenseWorkbook;
            }

            return null;
        }

        #endregion

        #region 계산서, 매출, 매입 제어

        /// <summary>
        /// Handles payment grid keys in two stages: shortcut handling first, then edit navigation
        /// for any key the shortcut stage did not consume.
        /// </summary>
        private void TvPayment_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (this.TreeListViewPreviewKeyDown(e, tvPayment, ViewModel.Shortcut))
            {
                // After a shortcut is handled, the current column is reset and the focused row is
                // refreshed so the grid shows the result of the shortcut.
                gcPayment.SetCurrentColumn(gcPayment.CurrentColumn as GridColumn, null);
                gcPayment.RefreshRow(tvPayment.FocusedRowHandle);
                e.Handled = true;
            }

            // Keys left unhandled go to ViewKeyDownEdit, which is given callbacks that move focus
            // to the first and the last grid cell.
            if (!e.Handled)
            {
                tvPayment.ViewKeyDownEdit(e,
                    new Action(() =>
                    {
                        this.FocusFirstGridCell();
                    }),
                    new Action(() =>
                    {
                        this.FocusLastGridCell();
                    }));
            }
        }

        #endregion
    }
}
