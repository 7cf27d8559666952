using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Data;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// The helpers of the hire statement detail control that its pieces call and none holds.
    /// </summary>
    public partial class HireSoaInvoiceDetailControl
    {
        private bool IsEditable => ViewModel?.IsEditable ?? false;

        /// <summary>
        /// The index of the focused off-hire row.
        /// </summary>
        private int FocusedOffhire => gcOffHire.GetListIndexByRowHandle(tvOffHire.FocusedRowHandle);

        private void UIElement_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }

        private void CeHireUseMultiRate_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
        }

        private void ShowErrorMessage(Result result) => this.ShowMessageBox(result);

        private void MessageBox_ShowStop(string message) => this.ShowMessageBox(message);

        private bool Confirm(string message) => BaseWindow.ShowQuestion(Window.GetWindow(this), message);

        private bool ShowQuestion(string message) => Confirm(message);

        private static T FindParent<T>(object element) where T : DependencyObject
        {
            var current = element as DependencyObject;
            while (current != null && !(current is T))
                current = VisualTreeHelper.GetParent(current);
            return current as T;
        }

        private static DataViewBase FindAncestor(object element) => FindParent<DataViewBase>(element);

        private static DataViewBase FindDataView(object element) => FindParent<DataViewBase>(element);

        private static object GetRowData(object sender) => (sender as FrameworkElement)?.DataContext is EditGridCellData cellData ? cellData.Row : (sender as FrameworkElement)?.DataContext;

        private int GetRowHandle(object editor) => (editor as FrameworkElement)?.DataContext is EditGridCellData cellData ? cellData.RowData.RowHandle.Value : tlvOwnerExpense.FocusedRowHandle;

        private void FocusOnEditor(UIElement editor) => editor.Focus();

        private void NextFocus() => MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));

        private void PrevFocus() => MoveFocus(new TraversalRequest(FocusNavigationDirection.Previous));

        /// <summary>
        /// On Enter, runs <paramref name="previous" /> with Shift held and <paramref name="next" /> otherwise.
        /// </summary>
        private void ProcessEnterKey(UIElement editor, KeyEventArgs e, Action previous, Action next)
        {
            if (e.Key != Key.Enter)
                return;
            if (Keyboard.Modifiers == ModifierKeys.Shift)
                previous?.Invoke();
            else
                next?.Invoke();
            e.Handled = true;
        }

        private void MoveFocusFirst(UIElement element) => element.Focus();

        private void MoveFocusLast() => tlvOwnerExpense.FocusedRowHandle = gcOwnerExpense.VisibleRowCount - 1;

        private void FocusHireRow(int rowHandle) => tvHire.FocusedRowHandle = rowHandle;

        private bool IsDeleteableKeyPressed(KeyEventArgs e, DataViewBase view, bool isReadOnly) =>
            !isReadOnly && !view.IsEditing && e.Key == Key.Delete && Keyboard.Modifiers == ModifierKeys.Control;

        private bool IsEditableKeyDown(KeyEventArgs e, DataViewBase view, bool isEditable) => isEditable && !view.IsEditing;

        private bool IsTvWellControlKeyDown(KeyEventArgs e, DataViewBase view, object detail) => IsEditable && detail != null && !view.IsEditing;

        private GridControl GetGridControl(object tabItem)
        {
            if (tabItem == tiHire) return gcHire;
            if (tabItem == tiBunker) return gcBodBunker;
            if (tabItem == tiOperation) return gcImhc;
            if (tabItem == tiOffHire) return gcOffHire;
            if (tabItem == tiOwnerExpense) return gcOwnerExpense;
            if (tabItem == tiOther) return gcOthers;
            if (tabItem == tiPayment) return gcPayment;
            return null;
        }

        private void RefreshSummary() => ViewModel?.UpdateTotal();

        private void AddHireItem(int rowIndex) => ViewModel.InsertHire(rowIndex);

        private void DeleteHireItem(int rowIndex) => ViewModel.RemoveHire(rowIndex);

        private void AddOwnerExpenseItem(TreeListNode node, TreeListNode parentNode, int index)
        {
            if (parentNode?.Content is HireSoaOwnerExpenseViewItem group)
                ViewModel.AddOwnerExpense(group, index);
            else
                ViewModel.AddOwnerExpenseGroup(index);
        }

        private void DeleteOwnerExpenseItem(TreeListNode node, TreeListNode parentNode, int index)
        {
            if (parentNode?.Content is HireSoaOwnerExpenseViewItem group)
                ViewModel.RemoveOwnerExpense(group, index);
            else
                ViewModel.RemoveOwnerExpenseGroup(index);
        }

        private void ChangeOwnerExpenseAccountInformation(TreeListNode node, TreeListNode parentNode, int index, object account, object bankAccount)
        {
        }

        private void UpdateInvoiceExpenseForWorkbook(TreeListNode node, TreeListNode parentNode, int index, Guid? workbookId, string workbookName)
        {
        }

        private void UpdateBunkerRateOfOwnerExpenseDetailRow(TreeListNode node, TreeListNode parentNode, int index, Jaldevo.Types.IPort port) => ViewModel.ChangeOwnerExpensePort(index, port);

        private void UpdateOwnerExpenseFormLayoutGroupHeader(int rowHandle)
        {
        }

        private bool EnableImportOwnerExpense() => IsEditable;

        private bool IsEditableOwnerExpenseRow(int rowHandle) => IsFocusableOwnerExpenseRow(rowHandle);

        private bool IsEditableBunkerPriceRow(int rowHandle) => IsFocusableOwnerExpenseRow(rowHandle);

        private bool IsFocusableOwnerExpenseRow(int rowHandle) =>
            gcOwnerExpense.GetRow(rowHandle) is HireSoaOwnerExpenseViewItem item && item.DbHireSoaOwnerExpense?.HireSoaBillId == null;

        private int? GetNextEditableOwnerExpenseRow(int rowHandle)
        {
            for (var handle = rowHandle + 1; handle < gcOwnerExpense.VisibleRowCount; handle++)
            {
                if (IsFocusableOwnerExpenseRow(handle))
                    return handle;
            }
            return null;
        }

        private int? GetNextEditableBunkerPriceRow(int rowHandle) => GetNextEditableOwnerExpenseRow(rowHandle);

        private bool IsLastEditableOwnerExpenseRow() => !GetNextEditableOwnerExpenseRow(tlvOwnerExpense.FocusedRowHandle).HasValue;

        private bool IsLastEditableBunkerPriceRow() => IsLastEditableOwnerExpenseRow();

        private GridColumn GetFirstEditableOwnerExpenseColumn(int rowHandle) => GetFocusableOwnerExpenseFirstColumn(rowHandle);

        private GridColumn GetFirstEditableBunkerPriceColumn(int rowHandle) => GetFocusableOwnerExpenseFirstColumn(rowHandle);

        private bool IsEditableColumn(ColumnBase column, int rowHandle) => column != null && IsFocusableOwnerExpenseRow(rowHandle);

        private int? GetOwnerExpenseFirstFocusableRowHandle() => GetFocusableOwnerExpenseFirstRowHandle();

        private int? GetOwnerExpenseLastFocusableRowHandle() => GetFocusableOwnerExpenseLastRowHandle();

        private GridColumn GetOwnerExpenseFirstFocusableColumn(int rowHandle) => GetFocusableOwnerExpenseFirstColumn(rowHandle);

        private GridColumn GetOwnerExpenseLastFocusableColumn(int rowHandle) => GetFocusableOwnerExpenseLastColumn(rowHandle);

        private void RecaleColumnValue(object sender)
        {
            tvHire.RecaleColumnValue();
            tvBodBunker.RecaleColumnValue();
            tvBorBunker.RecaleColumnValue();
        }
    }
}
