/*
 * Hosts a DevExpress tree-list grid of payment rows, where an original row can expand into detail
 * rows, and passes the user's edits, button clicks and keys to the page view model held in
 * DataContext. Edits to amount, paid amount and paid date go to their own view-model methods,
 * edits to other columns raise a general update, and the view model's Updated event makes the grid
 * reload. Each column's ReadOnly flag is recomputed whenever the focused row or column changes. A
 * newly added payment row is kept until its account editor loads, so that row can be focused and
 * opened for editing. F9 while editing and Shift+Tab on the first cell are passed out through
 * FocusChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.OperationExpense;
using Jaldevo.Tramper.ViewModel.Balancing.OperationExpense;

namespace Jaldevo.Tramper.Controls.Balancing.OperationExpense
{
    /// <summary>
    /// OperationExpensePaymentListControl.xaml
    /// </summary>
    public partial class OperationExpensePaymentListControl : UserControl
    {
        public OperationExpensePaymentListControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised with the original key arguments after the key is marked handled, so the grid
        /// itself does not act on F9 or Shift+Tab.
        /// </summary>
        public event KeyEventHandler FocusChanged;

        #region ViewModel

        /// <summary>
        /// Cast on every read: a null DataContext gives null, and a DataContext of another type
        /// throws an invalid cast.
        /// </summary>
        private OperationExpensePageVM ViewModel => (OperationExpensePageVM)this.DataContext;

        /// <summary>
        /// Set by the add-account button and read once by the next account editor panel that loads,
        /// which clears it whether or not the row was found.
        /// </summary>
        private OperationExpensePaymentViewItem newPaymentItem;

        /// <summary>
        /// Moves the Updated subscription from the old view model to the new one, so a replaced
        /// view model no longer refreshes this grid.
        /// </summary>
        private void UcControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var newValue = e.OldValue as OperationExpensePageVM;
            if (newValue != null)
            {
                newValue.Updated -= ViewModel_Updated;
            }
            var newmValue = e.NewValue as OperationExpensePageVM;
            if (newmValue != null)
            {
                newmValue.Updated += ViewModel_Updated;
            }
        }

        private void ViewModel_Updated()
        {
            GcGridControl.RefreshData();
        }

        /// <summary>
        /// Only original rows are changed here; they show an expand button only when their item
        /// uses multiple details, so single-line payments look like leaf rows.
        /// </summary>
        private void TvTreeView_CustomRowAppearance(object sender, CustomRowAppearanceEventArgs e)
        {
            var node = TvTreeView.GetNodeByRowHandle(e.RowHandle);
            if (node != null && node.Content is OperationExpensePaymentViewItem item && item.IsOriginalItem)
            {
                node.IsExpandButtonVisible = item.Item.UseMultiple ? DefaultBoolean.True : DefaultBoolean.False;
            }
        }
        
        private void TvTreeView_CustomSummary(object sender, TreeListCustomSummaryEventArgs e)
        {
            // Totals come ready-made from the view model's Summary, so only the Finalize stage
            // sets a value and nothing is summed row by row.
            if (e.SummaryProcess != CustomSummaryProcess.Finalize) return;

            if (e.IsTotalSummary)
            {
                var vm = ViewModel;
                if (vm == null) return;

                // Summary items are matched by reference; any other total item keeps the value the
                // grid gave it.
                if (e.Item == GsiTotalSummaryAmount)
                {
                    e.TotalValue = vm.OperationExpense.Summary.TotalAmountVm;
                    return;
                }

                if (e.Item == GsiTotalSummaryPaidAmount)
                {
                    e.TotalValue = vm.OperationExpense.Summary.TotalPaidAmountVm;
                    return;
                }

                if (e.Item == GsiTotalSummaryMisc)
                {
                    e.TotalValue = vm.OperationExpense.Summary.TotalMiscVm;
                    return;
                }

                if (e.Item == GsiTotalSummaryBalance)
                {
                    e.TotalValue = vm.OperationExpense.Summary.TotalBalanceVm;
                }
            }
        }

        private void TvTreeView_CellValueChanged(object sender, TreeListCellValueChangedEventArgs e)
        {
            var column = e.Column;
            // The casts expect numeric cells to hold double? values; each dedicated method
            // receives the edited row so the view model can update that row and its totals.
            if (column == GcAmount)
            {
                ViewModel.CellValueUpdated((OperationExpensePaymentViewItem)e.Row, (double?) e.Value);
                return;
            }
            if (e.Column == GcPaidAmount)
            {
                ViewModel.PaidAmountUpdated((OperationExpensePaymentViewItem)e.Row, (double?) e.Value);
                return;
            }
            if (e.Column == GcPaidDate)
            {
                ViewModel.PaidDateUpdated((OperationExpensePaymentViewItem)e.Row, e.Value as DateTime?);
                return;
            }

            ViewModel.NotifyUpdateViewData();
        }

        private void PopupBaseEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            // Opens the popup as soon as the editor is activated, so one click both enters the
            // cell and shows the choices.
            if (sender is PopupBaseEdit popup)
            {
                popup.ShowPopup();
            }
        }

        private void PopupBaseEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // Committing on close saves the picked value at once, and refocusing the tree view
            // keeps keyboard navigation in the grid.
            TvTreeView.CommitEditing();
            TvTreeView.Focus();
        }

        private void BtnNewAccount_Click(object sender, EventArgs e)
        {
            // The returned row is kept so that AccountEditDockPanel_Loaded can focus it once its
            // editor exists.
            newPaymentItem = ViewModel.AddNewPayment();
        }

        private void BtnAddDetail_Click(object sender, EventArgs e)
        {
            var rowData = TvTreeView.FocusedRowData;
            var payItem = (rowData != null ? rowData.Row : null) as OperationExpensePaymentViewItem;
            if (payItem == null || !payItem.CanEditDetail) return;

            // Saves any pending cell edit before the view model inserts rows, so the typed value
            // is not lost.
            TvTreeView.CommitEditing();
            var parentItem = payItem.OriginalPaymentItem;
            // The new detail goes right after the focused one; a focused detail at index 2 gives
            // insert index 3, and a row not in DetailItems gives -1 + 1 = 0, the first position.
            var nextDetailPaymentIndex = parentItem.DetailItems.IndexOf(payItem) + 1;
            ViewModel.AddNewDetail(parentItem, nextDetailPaymentIndex);

            // The inserted detail sits right after the focused row, so moving to the next row
            // lands on it with the detail column selected.
            TvTreeView.MoveNextRow();
            GcGridControl.CurrentColumn = GcDetail;
            GcGridControl.Focus();
        }

        private void BtnRemoveDetail_Click(object sender, EventArgs e)
        {
            var rowData = TvTreeView.FocusedRowData;
            var payItem = (rowData != null ? rowData.Row : null) as OperationExpensePaymentViewItem;
            if (payItem == null || !payItem.CanEditDetail) return;

            TvTreeView.CommitEditing();
            // Deletion asks for confirmation only when the detail text is not empty; a cancelled
            // dialog leaves the row untouched.
            if (!payItem.Detail.IsEmpty && !ConfirmationDialog.Show(this, GetDeleteDetailMessage()))
            {
                return;
            }
            ViewModel.DeleteDetail(payItem);

            GcGridControl.CurrentColumn = GcDetail;
            GcGridControl.Focus();
        }

        private void AccountEditDockPanel_Loaded(object sender, RoutedEventArgs e)
        {
            if (newPaymentItem != null)
            {
                // The row may not be visible, for example inside a collapsed node; then focus is
                // left as it is.
                var rowHandle = GetRowHandle(newPaymentItem);
                if (rowHandle != null)
                {
                    TvTreeView.FocusedRowHandle = rowHandle.Value;
                    GcGridControl.CurrentColumn = GcDetail;
                    TvTreeView.ShowEditor();
                }
                newPaymentItem = null;
            }
        }

        /// <summary>
        /// Compares the object of each visible row by reference, in visible order, and returns its
        /// handle; rows hidden in collapsed nodes are never found.
        /// </summary>
        private int? GetRowHandle(OperationExpensePaymentViewItem viewItem)
        {
            for (var i = 0; i < GcGridControl.VisibleRowCount; i++)
            {
                var rowHandle = GcGridControl.GetRowHandleByVisibleIndex(i);
                var item = GcGridControl.GetRow(rowHandle);
                if (item == viewItem) return rowHandle;
            }
            return null;
        }

        private void BtnRemoveAccount_Click(object sender, EventArgs e)
        {
            if (sender is GridRowButtonControl button && button.GetRow() is OperationExpensePaymentViewItem payItem)
            {
                // Only original rows are removed here; a click on a detail row does nothing.
                if (!payItem.IsOriginalItem) return;
                if (payItem.IsNewItem)
                {
                    // The message depends on whether expense settlement applies to the current
                    // operation expense.
                    throw new ArgumentException(ViewModel.OperationExpense.ApplyExpenseSettlement
                        ? StringResource.Instance.表示_採番されていない精算行は削除できません
                        : StringResource.Instance.表示_採番されていない行は削除できません);
                }
                // Confirmation is asked only when the row already has an account code; a row
                // without one is deleted at once.
                if (!string.IsNullOrEmpty(payItem.Item.AccountCode) && !ConfirmationDialog.Show(this, GetDeleteAccountMessage())) return;
                ViewModel.DeleteOperationExpensePayment(payItem);
            }
        }

        private void AccountEdit_AccountChanged(object sender, ItemEventArgs e)
        {
            if (sender is Account.AccountEdit accountEdit && accountEdit.DataContext is EditGridCellData cellData && cellData.RowData.Row is OperationExpensePaymentViewItem payItem)
            {
                // The pair carries the previous account code as key and the new one as value.
                ViewModel.UpdateAccount(payItem, new KeyValuePair<string, string>(e.OldValue, e.NewValue));
            }
        }

        private void BtnExpandAll_Click(object sender, RoutedEventArgs e)
        {
            // Expands through the items' IsExpanded flag and only for items that use multiple
            // details, while collapsing works on the grid nodes directly.
            var targetAccountingItems = ViewModel.OperationExpense.Items.Where(i => i.UseMultiple);
            foreach (var item in targetAccountingItems)
            {
                item.IsExpanded = true;
            }
        }

        private void BtnCollapseAll_Click(object sender, RoutedEventArgs e)
        {
            TvTreeView.CollapseAllNodes();
        }
        
        private void CeUseMultiple_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // The keyboard focus check limits this to changes the user makes in the focused check
            // box, so value changes that arrive while it lacks focus are ignored.
            if (sender is CheckEdit checkEdit && checkEdit.IsKeyboardFocusWithin && checkEdit.DataContext is EditGridCellData cellData && cellData.RowData.Row is OperationExpensePaymentViewItem payItem && e.NewValue is bool)
            {
                var useMultiple = (bool) e.NewValue;
                ViewModel.UpdateUseMultiple(payItem, useMultiple);
                if (useMultiple)
                {
                    var parentNode = TvTreeView.GetNodeByContent(payItem);
                    // The row handle after the parent's is where its first detail row appears, so
                    // turning multiple details on moves focus into the details.
                    TvTreeView.FocusedRowHandle = parentNode.RowHandle + 1;
                }
                GcGridControl.RefreshRow(TvTreeView.FocusedRowHandle);
                GcGridControl.CurrentColumn = GcPaidAmount;
            }
        }

        private void BtnFillPaidAmount_Click(object sender, EventArgs e)
        {
            if (sender is GridRowButtonControl button && button.GetRow() is OperationExpensePaymentViewItem payItem)
            {
                // The view model fills in the paid amount, then any open editor is committed so
                // the grid does not keep an older value.
                ViewModel.FillInPaidAmount(payItem);
                TvTreeView.CommitEditing();
            }
        }
        
        private void SettlementButton_Click(object sender, EventArgs e)
        {
            if (sender is GridRowButtonControl button && button.GetRow() is OperationExpensePaymentViewItem payItem)
            {
                // Toggles the row's paid-in-full state by passing the inverse of its current
                // value.
                ViewModel.UpdatePaidPartAll(payItem, !payItem.IsPaidPartAll);
                TvTreeView.CommitEditing();
            }
        }

        private string GetDeleteAccountMessage()
        {
            // Payment amounts use their own message keys; every other amount type shares the
            // general ones.
            if (ViewModel.AmountType != BalancingAmountType.Payment)
            {
                return StringResource.Instance.GetString("DeleteAccountConfirmMessage");
            }
            return StringResource.Instance.GetString("DeletePaymentAccountConfirmMessage");
        }

        private string GetDeleteDetailMessage()
        {
            if (ViewModel.AmountType != BalancingAmountType.Payment)
            {
                return StringResource.Instance.GetString("DeleteDetailConfirmMessage");
            }
            return StringResource.Instance.GetString("DeletePaymentDetailConfirmMessage");
        }

        #endregion
        
        #region Column

        private void GcGridControl_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            ChangeColumnStatus();
        }

        private void GcGridControl_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            ChangeColumnStatus();
        }
        
        private void ChangeColumnStatus()
        {
            // Every column's ReadOnly is set from the focused row, so editability always follows
            // the current row; with no focused row every column becomes read-only.
            foreach (var column in TvTreeView.AllColumns)
            {
                var rowData = TvTreeView.FocusedRowData;
                column.ReadOnly = IsCellEditable(rowData != null ? rowData.Row : null, column) == false;
            }
        }

        /// <summary>
        /// Original rows: detail and amount only while the row is new, use-multiple never, paid
        /// amount and paid date only when the item uses multiple details, others always. Detail
        /// rows: all but paid amount and paid date.
        /// </summary>
        private bool IsCellEditable(object row, ColumnBase column)
        {
            var payItem = row as OperationExpensePaymentViewItem;
            if (payItem == null) return false;

            if (payItem.IsOriginalItem)
            {
                // For example, a saved original row with UseMultiple true allows paid amount but
                // not amount, while a new one allows both.
                if (column == GcDetail) return payItem.IsNewItem;
                if (column == GcUseMultiple) return false;
                if (column == GcAmount) return payItem.IsNewItem;
                if (column == GcPaidAmount) return payItem.Item.UseMultiple;
                if (column == GcPaidDate) return payItem.Item.UseMultiple;
                return true;
            }

            if (column == GcDetail) return true;
            if (column == GcUseMultiple) return true;
            if (column == GcAmount) return true;
            if (column == GcPaidAmount) return false;
            if (column == GcPaidDate) return false;
            return true;
        }

        #endregion

        #region Refresh
        
        private void SortButton_Click(object sender, RoutedEventArgs e)
        {
            // The view model re-sorts the rows by line number.
            ViewModel.UpdateLineNoSort();
        }

        #endregion

        #region OPE201-009-Excel対応

        private void TvTreeView_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var key = e.Key;

            switch (key)
            {
                // F9 hands focus out only while a cell is being edited, and never from the filter
                // row.
                case Key.F9 when TvTreeView.IsEditing:
                    if (!TvTreeView.IsFilterRowFocused())
                    {
                        e.Handled = true;
                        FocusChanged?.Invoke(this, e);
                    }

                    break;
                // Shift+Tab on the first cell leaves the grid instead of moving within it;
                // elsewhere it keeps its normal grid behaviour.
                case Key.Tab when (e.KeyboardDevice.Modifiers == ModifierKeys.Shift):
                    if (TvTreeView.IsFirstCellFocused())
                    {
                        e.Handled = true;
                        FocusChanged?.Invoke(this, e);
                    }

                    break;
            }
        }
        #endregion //OPE201-009-Excel対応

        #region Property

        /// <summary>
        /// 編集不可
        /// </summary>
        public bool IsReadOnly
        {
            // Backed by IsReadOnlyProperty, whose default is false.
            get => (bool)GetValue(IsReadOnlyProperty);
            set => SetValue(IsReadOnlyProperty, value);
        }

        /// <summary>
        /// 編集不可プロパティ
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register(
                nameof(IsReadOnly),
                typeof(bool),
                typeof(OperationExpensePaymentListControl),
                new PropertyMetadata(false)
            );

        #endregion END Property
    }
}
