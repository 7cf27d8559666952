/*
 * Provides the code-behind for a DevExpress tree grid that edits expense amount lines: account
 * rows, their detail rows and a total summary, all held by an OperationExpensePageVM taken from
 * the DataContext. Cell edits, buttons and editor events are passed to view-model methods, and the
 * grid is refreshed whenever the view model raises Updated. The control also decides, for each
 * column, whether the selected row may be edited. A newly added account is kept in newAmountItem
 * until its row's editor panel loads, and only then is it focused for editing. A due-date edit can
 * be applied to the following items through a check box whose state is held in
 * isCheckedApplyNextDueDate.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Data;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Account;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Balancing.OperationExpense;

namespace Jaldevo.Tramper.Controls.Balancing.OperationExpense
{
	public partial class OperationExpenseAmountListControl : UserControl
	{
		/// <summary>
		/// Casts DataContext, so a DataContext of another type throws here and a null DataContext
		/// yields null.
		/// </summary>
		private new OperationExpensePageVM ViewModel => (OperationExpensePageVM)DataContext;

		/// <summary>
		/// Set by the add-account handlers and cleared in AccountEditDockPanel_Loaded after the new
		/// row has been focused.
		/// </summary>
		private OperationExpenseAmountViewItem newAmountItem = null;

		/// <summary>
		/// Reset to false each time a date popup opens, so every popup starts with the
		/// apply-to-next option off.
		/// </summary>
		private bool isCheckedApplyNextDueDate = false;

		public event KeyEventHandler FocusChanged;

		public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(OperationExpenseAmountListControl), new FrameworkPropertyMetadata(false));

		public bool IsReadOnly
		{
			get => (bool)GetValue(IsReadOnlyProperty);
			set => SetValue(IsReadOnlyProperty, value);
		}

		private readonly Brush highlightedCellForegroundBrush = Brushes.Blue;

		public OperationExpenseAmountListControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Moves the Updated subscription from the old view model to the new one, so a replaced
		/// view model no longer refreshes this grid.
		/// </summary>
		private void UcControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			var currentViewModel = e.NewValue as OperationExpensePageVM;
			if (currentViewModel != null)
				currentViewModel.Updated += ViewModel_Updated;

			var oldViewModel = e.OldValue as OperationExpensePageVM;
			if (oldViewModel != null)
				oldViewModel.Updated -= ViewModel_Updated;
		}

		private void ViewModel_Updated()
		{
			GcGridControl.RefreshData();
		}

		private void TvTreeView_CustomSummary(object sender, TreeListCustomSummaryEventArgs e)
		{
			// Values are filled in only at the Finalize stage of total summaries; they are copied
			// from the view model's Summary, not aggregated by the grid.
			if (e.SummaryProcess != CustomSummaryProcess.Finalize)
				return;
			if (!e.IsTotalSummary)
				return;

			var vm = ViewModel;
			if (vm == null)
				return;

			if (e.Item == GsiTotalSummaryLocalAmount)
				e.TotalValue = vm.Summary.TotalItem.LocalAmount;
			else if (e.Item == GsiTotalSummaryLocalTotalAmount)
				e.TotalValue = vm.Summary.TotalItem.LocalTotalAmount;
			else if (e.Item == GsiTotalSummaryAmount)
				e.TotalValue = vm.Summary.TotalItem.Amount;
			else if (e.Item == GsiTotalSummaryTotalAmount)
				e.TotalValue = vm.Summary.TotalItem.TotalAmount;
		}

		private void TvTreeView_CellValueChanged(object sender, TreeListCellValueChangedEventArgs e)
		{
			if (e.Column == GcLocalAmount)
				ViewModel.AmountChanged((OperationExpenseAmountViewItem)e.Row, (double?)e.Value);
			else if (e.Column == GcVat)
				ViewModel.VatChanged((OperationExpenseAmountViewItem)e.Row, (double?)e.Value);
			else if (e.Column == GcDueDate)
			{
				// While apply-to-next is checked, the change is not sent here;
				// DateEdit_PopupClosed sends it with the flag set to true instead.
				if (!isCheckedApplyNextDueDate)
					ViewModel.DueDateChanged((OperationExpenseAmountViewItem)e.Row, e.Value as DateTime?, false);
			}
			else
				ViewModel.CalculatedLineAmount();
		}

		private void DateEdit_EditorActivated(object sender, RoutedEventArgs e)
		{
			if (sender is PopupBaseEdit popupEdit)
				popupEdit.ShowPopup();
		}

		private void DateEdit_PopupOpened(object sender, RoutedEventArgs e)
		{
			isCheckedApplyNextDueDate = false;
		}

		private void DateEdit_PopupClosed(object sender, ClosePopupEventArgs e)
		{
			var checkVal = isCheckedApplyNextDueDate;
			// Only a Normal close applies the date to the following items; any other close mode
			// skips the call.
			if (checkVal && e.CloseMode == PopupCloseMode.Normal)
			{
				if (GcGridControl.CurrentItem is OperationExpenseAmountViewItem currentItem && currentItem.IsDetailItem)
					ViewModel.DueDateChanged(currentItem, e.EditValue as DateTime?, true);
			}

			TvTreeView.UpdateTotalSummary();
			TvTreeView.FocusVisualRowCell();
		}

		private void DueDateApplyNextItemCheckEdit_Checked(object sender, RoutedEventArgs e)
		{
			isCheckedApplyNextDueDate = true;
		}

		private void DueDateApplyNextItemCheckEdit_Unchecked(object sender, RoutedEventArgs e)
		{
			isCheckedApplyNextDueDate = false;
		}

		private void BtnNewAccount_Click(object sender, EventArgs e)
		{
			newAmountItem = ViewModel.AddNewAccount();
		}

		private void BtnAddDetail_Click(object sender, EventArgs e)
		{
			OperationExpenseAmountViewItem selectedAccountItem;
			int newDetailIndex;

			// Only a selected detail row can be used; account rows and an empty selection are
			// ignored.
			var selectedRowData = TvTreeView.GetSelectedRowData();
			var selectedItem = selectedRowData == null ? null : selectedRowData.Row;
			if (selectedItem is not OperationExpenseAmountViewItem amountItem)
				return;
			else if (!amountItem.IsDetailItem)
				return;

			TvTreeView.UpdateTotalSummary();
			selectedAccountItem = amountItem.ParentItem;
			// The new detail goes right after the selected one: if the selection is at index 2 of
			// the parent's Details, AddDetail receives 3.
			newDetailIndex = selectedAccountItem.Details.IndexOf(amountItem) + 1;

			ViewModel.AddDetail(selectedAccountItem, newDetailIndex);
			TvTreeView.FocusAndUpdateHighlight();
			GcGridControl.CurrentColumn = GcDetail;
			GcGridControl.Focus();
		}

		private void BtnRemoveDetail_Click(object sender, EventArgs e)
		{
			var selectedRowData = TvTreeView.GetSelectedRowData();
			var selectedItem = selectedRowData == null ? null : selectedRowData.Row;
			if (selectedItem is not OperationExpenseAmountViewItem amountItem)
				return;
			else if (!amountItem.IsDetailItem)
				return;

			TvTreeView.UpdateTotalSummary();
			ViewModel.RemoveDetail(amountItem);
			GcGridControl.CurrentColumn = GcDetail;
			GcGridControl.Focus();
		}

		private void BtnAddAccount_Click(object sender, EventArgs e)
		{
			if (sender is not GridRowButtonControl btn)
				return;
			if (btn.GetRow() is not OperationExpenseAmountViewItem parentItem)
				return;
			else if (!parentItem.IsItemEditable)
				return;

			// The new account follows the clicked one: a parent at index 4 gives AddNewAccount(5),
			// and a parent that is not found gives IndexOf -1, so the index passed is 0.
			int newIdx = ViewModel.ChargingAmounts.Accounts.IndexOf(parentItem);
			newAmountItem = ViewModel.AddNewAccount(newIdx + 1);
		}

		private void AccountEditDockPanel_Loaded(object sender, RoutedEventArgs e)
		{
			// Runs when an account editor panel loads and acts only while an account added by a
			// button is still pending.
			if (newAmountItem == null)
				return;

			int? newRowHandle = GetRowHandle(newAmountItem);
			if (newRowHandle != null)
			{
				TvTreeView.FocusedRowHandle = (int) newRowHandle;
				GcGridControl.CurrentColumn = GcDetail;
				TvTreeView.ShowEditor();
			}
			// Cleared even when no row was found, so a later panel load does not focus a stale
			// item.
			newAmountItem = null;
		}

		/// <summary>
		/// Scans only visible rows and compares by reference, so a row under a collapsed node is
		/// not found and null is returned.
		/// </summary>
		private int? GetRowHandle(OperationExpenseAmountViewItem amountItem)
		{
			for (int i = 0; i < GcGridControl.VisibleRowCount; i++)
			{
				var newRowHandle = GcGridControl.GetRowHandleByVisibleIndex(i);
				var row = GcGridControl.GetRow(newRowHandle);
				if (row != amountItem)
					continue;

				return newRowHandle;
			}
			return null;
		}

		private void BtnRemoveAccount_Click(object sender, EventArgs e)
		{
			if (sender is not GridRowButtonControl btn)
				return;
			if (btn.GetRow() is not OperationExpenseAmountViewItem amountItem)
				return;
			else if (!amountItem.IsItemEditable)
				return;

			// Summary line rows must never reach removal; reaching this point throws.
			if (amountItem.IsSummaryLineItem)
				throw new InvalidOperationException();

			// An account that has a foreign currency code needs a yes/no confirmation, and
			// answering no cancels the removal.
			if (!string.IsNullOrEmpty(amountItem.ForeignCurrency.CurrencyCode))
			{
				if (!this.ShowYesNoDialog(Messages.ExpenseLocalCurrencySameAfter))
					return;
			}

			ViewModel.RemoveAccount(amountItem);
		}

		private void AccountEdit_AccountChanged(object sender, ItemEventArgs e)
		{
			if (sender is not AccountEdit accountEdit)
				return;
			if (accountEdit.GetCell() is not EditGridCellData cellData)
				return;
			if (cellData.Row is not OperationExpenseAmountViewItem amountItem)
				return;

			if (!amountItem.IsItemEditable)
				return;

			ViewModel.AccountChanged(amountItem, KeyProgression.GetNeedValue(e.Item, e.Key));
		}

		private void BtnLocalCurrency_Click(object sender, RoutedEventArgs e)
		{
			if (sender is not ButtonEdit btnEdit)
				return;
			if (btnEdit.GetCell() is not EditGridCellData cellData)
				return;
			if (cellData.Row is not OperationExpenseAmountViewItem amountItem)
				return;
			else if (!amountItem.IsItemEditable)
				return;

			var currencyInfo = amountItem.ForeignCurrency.CurrencyInfo;
			var position = new WindowPosition(Window.GetWindow(this), btnEdit.GetRectOnScreen(2, 2), WindowPositionType.OuterWindow);

			// With no currency of its own, the dialog starts from the previous account's currency
			// when there is one.
			if (CurrencyInfo.IsNullOrEmpty(currencyInfo))
			{
				var prevCurrency = GetCurrencyInfo(amountItem);
				if (prevCurrency != null)
					currencyInfo = prevCurrency;
			}
			// The dialog gets a clone, so edits made in it leave the item untouched until the
			// result is true; the chosen currency is cloned again before it is handed over.
			var dialog = new CurrencyDialog((CurrencyInfo)currencyInfo.Clone(), position, amountItem.IsSummaryLineItem);

			var result = dialog.ShowDialog();
			if (result == true)
				ViewModel.ForeignCurrencyChanged(amountItem, (CurrencyInfo)dialog.SelectedCurrency.Clone());
		}

		private CurrencyInfo GetCurrencyInfo(OperationExpenseAmountViewItem currentItem)
		{
			var itemIndex = ViewModel.ChargingAmounts.Accounts.IndexOf(currentItem) - 1; //取得するデータは1つ前のインデックス
			// When the current item is first, the index is -1, and when it is missing, the index
			// is -2; in both cases ElementAtOrDefault returns null.
			var prevItem = ViewModel.ChargingAmounts.Accounts.ElementAtOrDefault(itemIndex);
			return prevItem?.Currency.CurrencyInfo; 
		}

		private void BtnExpandAll_Click(object sender, RoutedEventArgs e)
		{
			TvTreeView.ExpandAllNodes();
		}

		private void BtnCollapseAll_Click(object sender, RoutedEventArgs e)
		{
			TvTreeView.CollapseAllExceptRoot();
		}

		/// <summary>
		/// Paints the Amount cell of a detail row blue when the view model reports it as an
		/// except-settlement item.
		/// </summary>
		private void TvTreeView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
		{
			if (e.Column != GcAmount)
				return;

			if (GcGridControl.GetRow(e.RowHandle) is not OperationExpenseAmountViewItem charge || !charge.IsDetailItem)
				return;

			if (e.Property != TextBlock.ForegroundProperty)
				return;

			if (ViewModel.IsExceptSettlementItem(charge))
			{
				e.Result = highlightedCellForegroundBrush;
				e.Handled = true;
			}
		}

		private void GcGridControl_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
		{
			// Only an editable summary line takes the focus handling below; every other row just
			// recomputes the columns' read-only state.
			if (e.NewItem is not OperationExpenseAmountViewItem amountItem || !amountItem.IsItemEditable || !amountItem.IsSummaryLineItem)
			{
				ChangeColumnStatus();
				return;
			}

			// Arriving from outside this summary line's own details, or on the first account,
			// re-highlights; stepping up from one of its own details focuses the first item
			// instead. The focus calls are queued with InvokeIdle, so they run after the grid has
			// finished changing the current item.
			if (e.OldItem is not OperationExpenseAmountViewItem currentItem || !currentItem.IsDetailItem || !amountItem.Details.Contains(currentItem))
			{
				Dispatcher.InvokeIdle(() => TvTreeView.FocusAndUpdateHighlight());
				return;
			}

			if (ViewModel.ChargingAmounts.Accounts.First() == amountItem)
			{
				Dispatcher.InvokeIdle(() => TvTreeView.FocusAndUpdateHighlight());
				return;
			}

			Dispatcher.InvokeIdle(() => TvTreeView.FocusFirstItem());
		}

		private void GcGridControl_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
		{
			ChangeColumnStatus();
		}

		private void ChangeColumnStatus()
		{
			// A column is read-only exactly when AllowDetailEdit returns false for the selected
			// row; with no selection, every column becomes read-only.
			foreach (var item in TvTreeView.Columns)
				item.ReadOnly = AllowDetailEdit(TvTreeView.GetSelectedRowData()?.Row, item) == false;
		}

		private void TvTreeView_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			TvTreeView.GridControlKeyDown(e, this, FocusChanged);
		}

		/// <summary>
		/// For an editable row, all columns are open except Detail, which needs a summary line. For
		/// a non-editable row, non-detail rows are closed. Non-editable details allow LocalCurrency
		/// and any unlisted column, never Vat or DueDate, and allow Detail, LocalAmount and Amount
		/// only on summary lines.
		/// </summary>
		private bool AllowDetailEdit(object row, ColumnBase column)
		{
			if (row is not OperationExpenseAmountViewItem currentItem)
				return false;
			else if (currentItem.IsItemEditable)
			{
				if (column == GcDetail)
					return currentItem.IsSummaryLineItem;
				return true;
			}
			else if (!currentItem.IsDetailItem)
				return false;
			else if (column == GcDetail)
				return currentItem.IsSummaryLineItem;
			else if (column == GcLocalCurrency)
				return true;
			else if (column == GcLocalAmount)
				return currentItem.IsSummaryLineItem;
			else if (column == GcVat)
				return false;
			else if (column == GcAmount)
				return currentItem.IsSummaryLineItem;
			else if (column == GcDueDate)
				return false;
			else
				return true;
		}
	}
}
