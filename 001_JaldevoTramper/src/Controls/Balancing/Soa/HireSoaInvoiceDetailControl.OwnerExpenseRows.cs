/*
 * Drives the owner-expense tree list of the hire statement-of-account invoice detail: it colours
 * cells by each row's workbook state, passes grid edits (add, remove, port, workbook, account,
 * apply flag) to the view model, and moves keyboard focus into the grid. A row with a
 * WorkbookReference is changed through index-based view-model calls such as AddOwnerExpenseGroup,
 * while a row without one is changed through its parent row plus an index. After each such call
 * the focused row is refreshed so the appearance handler runs again on the new data. The focus
 * helpers look for the first row whose workbook has no id, and fall back to the commission-rate
 * editor when there is none.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    public partial class HireSoaInvoiceDetailControl : UserControl
    {
        /// <summary>
        /// Only the background is changed, and setting Handled keeps the grid's default brush from
        /// overriding it. For example, a row whose WorkbookReference has workbook id 5 shows the
        /// calculated brush in the port, workbook, amount and VAT-rate columns and the blocked
        /// brush in the item, status, account and apply columns. A row without a reference shows
        /// the blocked brush only in the port and workbook columns.
        /// </summary>
        private void TlvOwnerExpense_CustomCellAppearance(object sender, DevExpress.Xpf.Grid.CustomCellAppearanceEventArgs e)
        {
            if (e.Property == System.Windows.Controls.TextBlock.BackgroundProperty)
            {
                if (e.Column == gcOwnerExpensePort || e.Column == gcOwnerExpenseWorkbook)
                {
                    var dataRow = gcOwnerExpense.GetRow(e.RowHandle) as Jaldevo.Tramper.ViewModel.Balancing.Soa.HireSoaOwnerExpenseViewItem;
                    if (dataRow == null)
                        return;
                    // A row without a workbook reference has no port or workbook of its own, so
                    // these two cells are shown as blocked.
                    if (dataRow.WorkbookReference == null)
                    {
                        e.Result = blockedBrush;
                        e.Handled = true;
                        return;
                    }
                    if (dataRow.WorkbookReference.Workbook.WorkbookId.HasValue)
                    {
                        e.Result = calculatedBrush;
                        e.Handled = true;
                        return;
                    }
                    // A referenced workbook that has no id yet keeps the default background,
                    // marking port and workbook as still editable.
                    return;
                }
                if (e.Column == gcOwnerExpenseItem || e.Column == gcOwnerExpenseStatus || e.Column == gcOwnerExpenseAccount || e.Column == gcOwnerExpenseIsApply)
                {
                    var dataRow2 = gcOwnerExpense.GetRow(e.RowHandle) as Jaldevo.Tramper.ViewModel.Balancing.Soa.HireSoaOwnerExpenseViewItem;
                    if (dataRow2 == null)
                        return;
                    if (dataRow2.WorkbookReference == null)
                        return;
                    e.Result = blockedBrush;
                    e.Handled = true;
                    return;
                }
                else
                {
                    // Any other column keeps its default appearance.
                    if (e.Column != gcOwnerExpenseAmount && e.Column != gcOwnerExpenseVatRate)
                        return;
                    var dataRow3 = gcOwnerExpense.GetRow(e.RowHandle) as Jaldevo.Tramper.ViewModel.Balancing.Soa.HireSoaOwnerExpenseViewItem;
                    if (dataRow3 == null)
                        return;
                    if (dataRow3.WorkbookReference == null)
                        return;
                    e.Result = calculatedBrush;
                    e.Handled = true;
                    return;
                }
            }
            return;
        }
        /// <summary>
        /// The editor also raises this event when its value is set from code. The event is acted on
        /// only when the editor has keyboard focus, or when the enclosing table view has focus and
        /// is not in an edit.
        /// </summary>
        private void BeWorkbook_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var popupBaseEdit = sender as PopupBaseEdit;
            if (popupBaseEdit == null)
                return;
            if (!popupBaseEdit.IsKeyboardFocusWithin)
            {
                var tableView = FindDataView(popupBaseEdit);
                if (tableView == null || !tableView.IsKeyboardFocusWithin || tableView.IsEditing)
                    return;
            }
            // A picked workbook supplies both id and name, typed text supplies only a name, and
            // anything else, including null, clears both.
            var workbookInfo = popupBaseEdit.EditValue as Jaldevo.Tramper.Types.OperationWorkbookInfo;
            if (workbookInfo != null)
            {
                SetWorkbook(popupBaseEdit, workbookInfo.WorkbookId, workbookInfo.WorkbookName);
            }
            else if (popupBaseEdit.EditValue is string value)
            {
                SetWorkbook(popupBaseEdit, null, value);
            }
            else
            {
                SetWorkbook(popupBaseEdit, null, null);
            }
        }
        /// <summary>
        /// Only rows that carry a workbook reference have a workbook to open, so clicks on other
        /// rows do nothing.
        /// </summary>
        private void BtnOpenOwnerExpenseWorkbook_Click(object sender, RoutedEventArgs e)
        {
            var dataRow = GetRowData(sender) as Jaldevo.Tramper.ViewModel.Balancing.Soa.HireSoaOwnerExpenseViewItem;
            if (dataRow != null && dataRow.WorkbookReference != null)
            {
                OpenOwnerExpenseWorkbook(dataRow);
            }
        }
        /// <summary>
        /// The node's row decides the view-model call. A row with a workbook reference adds by
        /// index, and a row without one adds under its parent row at the given index. If neither
        /// case matches, for example a node with no content, nothing is added but the focused row
        /// is still refreshed.
        /// </summary>
        private void AddOwnerExpense(DevExpress.Xpf.Grid.TreeListNode node, DevExpress.Xpf.Grid.TreeListNode parentNode, int index)
        {
            var dataRow = (node != null ? node.Content : null) as Jaldevo.Tramper.ViewModel.Balancing.Soa.HireSoaOwnerExpenseViewItem;
            if (dataRow != null && dataRow.WorkbookReference != null)
            {
                ViewModel.AddOwnerExpenseGroup(index);
            }
            else
            {
                var dataParentRow = (parentNode != null ? parentNode.Content : null) as Jaldevo.Tramper.ViewModel.Balancing.Soa.HireSoaOwnerExpenseViewItem;
                if (dataParentRow != null && (node != null ? node.Content : null) is Jaldevo.Tramper.ViewModel.Balancing.Soa.HireSoaOwnerExpenseViewItem)
                {
                    ViewModel.AddOwnerExpense(dataParentRow, index);
                    var focusedRowHandle = tlvOwnerExpense.FocusedRowHandle;
                    tlvOwnerExpense.FocusedRowHandle = focusedRowHandle;
                }
            }
            // The row refresh and header update run on every path, so the form header follows the
            // focused row even when the view model was not called.
            gcOwnerExpense.RefreshRow(tlvOwnerExpense.FocusedRowHandle);
            UpdateOwnerExpenseFormLayoutGroupHeader(tlvOwnerExpense.FocusedRowHandle);
        }
        /// <summary>
        /// Mirrors AddOwnerExpense with the same node and parent test, removing by index for
        /// referenced rows and under the parent row otherwise.
        /// </summary>
        private void RemoveOwnerExpense(DevExpress.Xpf.Grid.TreeListNode node, DevExpress.Xpf.Grid.TreeListNode parentNode, int index)
        {
            var dataRow = (node != null ? node.Content : null) as Jaldevo.Tramper.ViewModel.Balancing.Soa.HireSoaOwnerExpenseViewItem;
            if (dataRow != null && dataRow.WorkbookReference != null)
            {
                ViewModel.RemoveOwnerExpenseGroup(index);
            }
            else
            {
                var dataParentRow = (parentNode != null ? parentNode.Content : null) as Jaldevo.Tramper.ViewModel.Balancing.Soa.HireSoaOwnerExpenseViewItem;
                if (dataParentRow != null && (node != null ? node.Content : null) is Jaldevo.Tramper.ViewModel.Balancing.Soa.HireSoaOwnerExpenseViewItem)
                {
                    ViewModel.RemoveOwnerExpense(dataParentRow, index);
                    var focusedRowHandle = tlvOwnerExpense.FocusedRowHandle;
                    tlvOwnerExpense.FocusedRowHandle = focusedRowHandle;
                }
            }
            gcOwnerExpense.RefreshRow(tlvOwnerExpense.FocusedRowHandle);
            UpdateOwnerExpenseFormLayoutGroupHeader(tlvOwnerExpense.FocusedRowHandle);
        }
        /// <summary>
        /// Only rows with a workbook reference carry a port, so a change on any other row is
        /// ignored apart from the refresh.
        /// </summary>
        private void ChangeOwnerExpensePort(DevExpress.Xpf.Grid.TreeListNode node, DevExpress.Xpf.Grid.TreeListNode parentNode, int index, Jaldevo.Types.IPort port)
        {
            var dataRow = (node != null ? node.Content : null) as Jaldevo.Tramper.ViewModel.Balancing.Soa.HireSoaOwnerExpenseViewItem;
            if (dataRow != null && dataRow.WorkbookReference != null)
            {
                ViewModel.ChangeOwnerExpensePort(index, port);
            }
            gcOwnerExpense.RefreshRow(tlvOwnerExpense.FocusedRowHandle);
        }
        /// <summary>
        /// Same rule as the port change: the workbook id and name reach the view model only for
        /// rows with a workbook reference. A null id with a name is the typed-text case from
        /// BeWorkbook_EditValueChanged.
        /// </summary>
        private void ChangeOwnerExpenseWorkbook(DevExpress.Xpf.Grid.TreeListNode node, DevExpress.Xpf.Grid.TreeListNode parentNode, int index, int? workbookId, string workbookName)
        {
            var dataRow = (node != null ? node.Content : null) as Jaldevo.Tramper.ViewModel.Balancing.Soa.HireSoaOwnerExpenseViewItem;
            if (dataRow != null && dataRow.WorkbookReference != null)
            {
                ViewModel.ChangeOwnerExpenseWorkbook(index, workbookId, workbookName);
            }
            gcOwnerExpense.RefreshRow(tlvOwnerExpense.FocusedRowHandle);
        }
        /// <summary>
        /// Account and apply flag belong to rows under a parent, so the parent row and the index
        /// are passed instead of the row itself. Both the node and the parent must hold
        /// owner-expense items.
        /// </summary>
        private void ChangeOwnerExpenseAccount(DevExpress.Xpf.Grid.TreeListNode node, DevExpress.Xpf.Grid.TreeListNode parentNode, int index, int? accountId, string accountName)
        {
            var dataParentRow = (parentNode != null ? parentNode.Content : null) as Jaldevo.Tramper.ViewModel.Balancing.Soa.HireSoaOwnerExpenseViewItem;
            if (dataParentRow != null && node != null && node.Content is Jaldevo.Tramper.ViewModel.Balancing.Soa.HireSoaOwnerExpenseViewItem)
            {
                ViewModel.ChangeOwnerExpenseAccount(dataParentRow, index, accountId, accountName);
            }
            gcOwnerExpense.RefreshRow(tlvOwnerExpense.FocusedRowHandle);
        }
        private void ChangeOwnerExpenseIsApply(DevExpress.Xpf.Grid.TreeListNode node, DevExpress.Xpf.Grid.TreeListNode parentNode, int index, bool isApply)
        {
            var dataParentRow = (parentNode != null ? parentNode.Content : null) as Jaldevo.Tramper.ViewModel.Balancing.Soa.HireSoaOwnerExpenseViewItem;
            if (dataParentRow != null && node != null && node.Content is Jaldevo.Tramper.ViewModel.Balancing.Soa.HireSoaOwnerExpenseViewItem)
            {
                ViewModel.ChangeOwnerExpenseIsApply(dataParentRow, index, isApply);
            }
            gcOwnerExpense.RefreshRow(tlvOwnerExpense.FocusedRowHandle);
        }
        private void FocusOwnerExpenseTabFirstElement()
        {
            MoveFocusFirst(seOwnerExpenseOutlayCommissionRate);
        }
        /// <summary>
        /// The row handle and current column are set before the cell element is looked up, because
        /// the focused cell follows them. If no cell element is returned, the grid selection stays
        /// moved but WPF focus is not set. With no focusable row or column, focus goes to the
        /// commission-rate editor.
        /// </summary>
        private void FocusOwnerExpenseFirstCell()
        {
            var rowHandle = GetFocusableOwnerExpenseFirstRowHandle();
            GridColumn column = rowHandle != null ? GetFocusableOwnerExpenseFirstColumn(rowHandle.Value) : null;
            if (rowHandle != null && column != null)
            {
                tlvOwnerExpense.FocusedRowHandle = rowHandle.Value;
                gcOwnerExpense.CurrentColumn = column;
                FrameworkElement frameworkElement = tlvOwnerExpense.GetCellElementByRowHandleAndColumn(rowHandle.Value, column);
                if (frameworkElement == null)
                    return;
                frameworkElement.Focus();
            }
            else
            {
                MoveFocusFirst(seOwnerExpenseOutlayCommissionRate);
            }
        }
        /// <summary>
        /// Visible indices are walked from the top, but a row handle is returned, since the focus
        /// calls use handles. Rows whose workbook already has an id are skipped. Example: a
        /// calculated group row at index 0 and its child without a reference at index 1 give the
        /// child's handle. The result is null for an empty grid or when every row is calculated.
        /// </summary>
        private int? GetFocusableOwnerExpenseFirstRowHandle()
        {
            int visibleIndex;
            for (visibleIndex = 0; visibleIndex < gcOwnerExpense.VisibleRowCount; visibleIndex++)
            {
                var treeListNode = tlvOwnerExpense.GetNodeByVisibleIndex(visibleIndex);
                var dataRow = (treeListNode != null ? treeListNode.Content : null) as Jaldevo.Tramper.ViewModel.Balancing.Soa.HireSoaOwnerExpenseViewItem;
                if (dataRow == null)
                    continue;
                if (dataRow.WorkbookReference != null && dataRow.WorkbookReference.Workbook.WorkbookId.HasValue)
                    continue;
                return treeListNode.RowHandle;
            }
            return null;
        }
        /// <summary>
        /// This matches the editable cells from the appearance handler. A row without a reference
        /// starts at the item column, a referenced row without a workbook id starts at the port
        /// column, and any other row gives null.
        /// </summary>
        private GridColumn GetFocusableOwnerExpenseFirstColumn(int rowHandle)
        {
            var dataRow = gcOwnerExpense.GetRow(rowHandle) as Jaldevo.Tramper.ViewModel.Balancing.Soa.HireSoaOwnerExpenseViewItem;
            if (dataRow != null)
            {
                if (dataRow.WorkbookReference == null)
                    return gcOwnerExpenseItem;
                var workbookId = dataRow.WorkbookReference.Workbook.WorkbookId;
                if (!workbookId.HasValue)
                    return gcOwnerExpensePort;
            }
            return null;
        }
        private void FocusOwnerExpenseTabLastElement()
        {
            MoveFocusLast();
        }
        /// <summary>
        /// Works like FocusOwnerExpenseFirstCell with the last-row and last-column lookups, and
        /// falls back to the same commission-rate editor when either lookup gives null.
        /// </summary>
        private void FocusOwnerExpenseLastCell()
        {
            var rowHandle = GetFocusableOwnerExpenseLastRowHandle();
            GridColumn column = rowHandle != null ? GetFocusableOwnerExpenseLastColumn(rowHandle.Value) : null;
            if (rowHandle != null && column != null)
            {
                tlvOwnerExpense.FocusedRowHandle = rowHandle.Value;
                gcOwnerExpense.CurrentColumn = column;
                FrameworkElement frameworkElement = tlvOwnerExpense.GetCellElementByRowHandleAndColumn(rowHandle.Value, column);
                if (frameworkElement == null)
                    return;
                frameworkElement.Focus();
            }
            else
            {
                MoveFocusFirst(seOwnerExpenseOutlayCommissionRate);
            }
        }
    }
}
