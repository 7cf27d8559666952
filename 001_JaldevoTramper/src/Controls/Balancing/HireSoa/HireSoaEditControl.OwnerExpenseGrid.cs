/*
 * Keyboard, editing, focus and shading handlers for the owner-expense tree list, whose rows are
 * HireSoaOwnerExpenseViewItem nodes. PreviewKeyDown first offers a key to column-specific handling
 * that passes null values to the view model. Only when nothing has marked the key handled does it
 * fall through to the navigation dispatcher. The row-search helpers walk visible rows and skip
 * rows tied to a workbook, while the focus and appearance rules share one test: whether the item
 * carries a HireSoaOwnerExpense and whether its WorkbookId converts to an int. Amount and VAT
 * edits go to the view model by parent item and sibling index, and item and status edits trigger a
 * full recalculation.
 */
namespace Jaldevo.Tramper.Controls.Balancing.HireSoa
{
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Input;
	using DevExpress.Xpf.Grid;
	using DevExpress.Xpf.Grid.TreeList;
	using ViewModel.Balancing.HireSoa;
	using CustomCellAppearanceEventArgs = DevExpress.Xpf.Grid.CustomCellAppearanceEventArgs;

	/// <summary>
	/// Interaction logic for HireSoaEditControl.xaml
	/// </summary>
	public partial class HireSoaEditControl : UserControl
	{
		#region 선주 선비

		private void GcOwnerExpense_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
		{
			// A column change and a row change (FocusedRowHandleChanged) both refresh the button
			// state for the focused row handle.
			ChangeOwnerExpenseButtons(tlvOwnerExpense.FocusedRowHandle);
		}

		private void TlvOwnerExpense_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			var column = gcOwnerExpense.CurrentColumn;
			// When Enter is pressed with an editor open, focus jumps from the item column straight
			// to the account column. In any other column the key stays unhandled and reaches
			// HandleOwnerExpenseKeyEvent below, skipping HandledOnKeyEventArgs.
			if (e.Key == Key.Enter && tlvOwnerExpense.ActiveEditor != null)
			{
				if (column == gcOwnerExpenseItem)
				{
					gcOwnerExpense.CurrentColumn = gcOwnerExpenseAccount;
					e.Handled = true;
				}
			}
			else if (!HandledOnKeyEventArgs(e, tlvOwnerExpense, ViewModel.HasPermissionAdd))
			{
				// Reached whenever HandledOnKeyEventArgs returns false. No key is checked here, so
				// the branches below act on the current column for whatever key arrived.
				var focusedNode = tlvOwnerExpense.FocusedNode;
				var parentNode = focusedNode?.ParentNode;
				// index is the node's position among its siblings, not a row handle: the third
				// child of a parent gives 2, and a top-level node is looked up in the tree's root
				// Nodes.
				var index = parentNode != null ? parentNode.Nodes.IndexOf(focusedNode) : tlvOwnerExpense.Nodes.IndexOf(focusedNode);
				if (column == gcOwnerExpensePort)
				{
					var item = focusedNode?.Content as HireSoaOwnerExpenseViewItem;

					#region 선주 선비 항목 - 포트

					// The port is set to null only for rows that carry an expense record;
					// otherwise the key is left unhandled and goes on to navigation.
					if (item?.HireSoaOwnerExpense != null)
					{
						ViewModel.ChangeOwnerExpensePort(index, null);
						gcOwnerExpense.RefreshRow(tlvOwnerExpense.FocusedRowHandle);
						e.Handled = true;
					}
					#endregion
				}
				else if (column == gcOwnerExpenseWorkbook)
				{
					var item = focusedNode?.Content as HireSoaOwnerExpenseViewItem;

					#region 선주 선비 항목 - 워크북

					if (item?.HireSoaOwnerExpense != null)
					{
						ViewModel.ChangeOwnerExpenseWorkbook(index, null, null);
						gcOwnerExpense.RefreshRow(tlvOwnerExpense.FocusedRowHandle);
						e.Handled = true;
					}
					#endregion
				}
				else if (column == gcOwnerExpenseAccount)
				{
					// The account change is keyed by the parent item plus the sibling index, so
					// only child rows qualify; a top-level row has no parent item and its key
					// falls through unhandled.
					var item = parentNode?.Content as HireSoaOwnerExpenseViewItem;

					#region 선주 선비 항목 - 계정과목
					if (item != null && focusedNode?.Content is HireSoaOwnerExpenseViewItem)
					{
						ViewModel.ChangeOwnerExpenseAccount(item, index, null, null);
						gcOwnerExpense.RefreshRow(tlvOwnerExpense.FocusedRowHandle);
						e.Handled = true;
					}
					#endregion
				}
				else if (column != gcOwnerExpenseStatus)
				{
					// Every remaining column except status hands null to the shared grid helper
					// and consumes the key.
					ClientApp.HandleGridCustomCellValueText(gcOwnerExpense, column, null);
					gcOwnerExpense.RefreshRow(tlvOwnerExpense.FocusedRowHandle);
					e.Handled = true;
				}
			}

			// Keys left unhandled above, such as those in the status column, go to the navigation
			// dispatcher.
			if (!e.Handled)
				HandleOwnerExpenseKeyEvent(e);
		}

		private void HandleOwnerExpenseKeyEvent(KeyEventArgs e)
		{
			// Only Enter, Tab and the four arrow keys are routed; any other key is left as it is.
			switch (e.Key)
			{
				case Key.Enter:
					HandleOwnerExpenseEnterKey(e);
				break;

				case Key.Tab:
					HandleOwnerExpenseTabKey(e);
				break;

				case Key.Up:
					MoveUpOwnerExpenseFocus(e);
				break;

				case Key.Down:
					MoveDownOwnerExpenseFocus(e);
				break;

				case Key.Left:
					MoveLeftOwnerExpenseFocus(e);
				break;

				case Key.Right:
					MoveRightOwnerExpenseFocus(e);
				break;
			}
		}
		
		/// <summary> 선주 선비 - 아래쪽으로 다음에 이동할 수 있는 행을 반환합니다. </summary>
		private int? GetOwnerExpenseNextFocusableRowHandle(int rowHandle)
		{
			// A handle with no visible index gives a negative value, and the method returns null.
			int prevIndex = gcOwnerExpense.GetRowVisibleIndexByHandle(rowHandle);
			if (prevIndex < 0)
				return null;

			for (int i = prevIndex + 1; i < gcOwnerExpense.VisibleRowCount; i++)
			{
				var node = tlvOwnerExpense.GetNodeByVisibleIndex(i);
				var item = node?.Content as HireSoaOwnerExpenseViewItem;
				if (item == null)
					continue;
				// Nodes that are not view items and rows whose expense record has a WorkbookId
				// convertible to int are skipped. For example, from visible index 3, with index 4
				// workbook-linked and index 5 plain, the handle of row 5 is returned.
				if (item.HireSoaOwnerExpense != null && item.HireSoaOwnerExpense.WorkbookId.ToNullableInt().HasValue)
					continue;

				return node.RowHandle;
			}

			// null when no row below the start qualifies.
			return null;
		}

		/// <summary> 선주 선비 - 위쪽으로 다음에 이동할 수 있는 행을 반환합니다. </summary>
		private int? GetOwnerExpensePrevFocusableRowHandle(int rowHandle)
		{
			int prevIndex = gcOwnerExpense.GetRowVisibleIndexByHandle(rowHandle);
			if (prevIndex < 0)
				return null;

			// Mirrors the downward search, walking back to visible index 0 with the same skip
			// rules.
			for (int i = prevIndex - 1; i >= 0; i--)
			{
				var node = tlvOwnerExpense.GetNodeByVisibleIndex(i);
				var item = node?.Content as HireSoaOwnerExpenseViewItem;
				if (item == null)
					continue;
				if (item.HireSoaOwnerExpense != null && item.HireSoaOwnerExpense.WorkbookId.ToNullableInt().HasValue)
					continue;

				return node.RowHandle;
			}
			
			return null;
		}

		/// <summary> 선주 선비 - 포커스가 첫 번째 행인지 반환합니다. </summary>
		private bool IsFocusedOwnerExpenseFirstRow()
		{
			int? rowHandle = GetOwnerExpenseFirstFocusableRowHandle();
			// If no first focusable row is found, the null handle never equals the int focused
			// handle, so the result is false.
			return tlvOwnerExpense.FocusedRowHandle == rowHandle;
		}

		/// <summary> 선주 선비 - 포커스가 첫 번째 열인지 반환합니다. </summary>
		private bool IsFocusedOwnerExpenseFirstColumn(int rowHandle)
		{
			// The row handle is passed through because the first column is looked up for that row.
			return gcOwnerExpense.CurrentColumn == GetOwnerExpenseFirstColumn(rowHandle);
		}

		/// <summary> 선주 선비 - 포커스가 마지막 행인지 반환합니다. </summary>
		private bool IsFocusedOwnerExpenseLastRow()
		{
			int? rowHandle = GetOwnerExpenseLastFocusableRowHandle();
			return tlvOwnerExpense.FocusedRowHandle == rowHandle;
		}

		/// <summary> 선주 선비 - 포커스가 마지막 열인지 반환합니다. </summary>
		private bool IsFocusedOwnerExpenseLastColumn(int rowHandle)
		{
			return gcOwnerExpense.CurrentColumn == GetOwnerExpenseLastColumn(rowHandle);
		}

		private void TlvOwnerExpense_CellValueChanged(object sender, DevExpress.Xpf.Grid.TreeList.TreeListCellValueChangedEventArgs e)
		{
			var focusedNode = e.Node;
			var parentNode = focusedNode?.ParentNode;
			// Same sibling-index calculation as in PreviewKeyDown.
			int index = parentNode != null ? parentNode.Nodes.IndexOf(focusedNode) : tlvOwnerExpense.Nodes.IndexOf(focusedNode);
			if (e.Column == gcOwnerExpenseAmount)
			{
				var item = parentNode?.Content as HireSoaOwnerExpenseViewItem;
				if (item == null) return;
				// Amount edits reach the view model only for child rows of a view item. The value
				// is cast with as, so anything that is not a double arrives as null.
				if (!(focusedNode?.Content is HireSoaOwnerExpenseViewItem)) return;
				this.ViewModel.SetOwnerExpenseFCY(item, index, e.Value as double?);
			}
			else if (e.Column == gcOwnerExpenseVatRate)
			{
				var item = parentNode?.Content as HireSoaOwnerExpenseViewItem;
				if (item == null) return;
				if (!(focusedNode?.Content is HireSoaOwnerExpenseViewItem)) return;
				this.ViewModel.SetOwnerExpenseVatFCY(item, index, e.Value as double?);
			} 
			else if (e.Column == gcOwnerExpenseItem)
			{
				// Item and status changes have no targeted setter and trigger a full recalculation
				// instead; edits in other columns are not forwarded.
				this.ViewModel.RecalculateAll();
			} 
			else if (e.Column == gcOwnerExpenseStatus)
			{
				this.ViewModel.RecalculateAll();
			}
		}

		private void TlvOwnerExpense_FocusedRowHandleChanged(object sender, FocusedRowHandleChangedEventArgs e)
		{
			ChangeOwnerExpenseButtons(tlvOwnerExpense.FocusedRowHandle);
		}

		private void ChangeOwnerExpenseColumnStatus(int rowHandle)
		{
			// AllowFocus is a column property, so each result applies to the whole column until
			// this is run again for another row.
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
			HireSoaOwnerExpenseViewItem owner = null;
			// Port and workbook follow the opposite rule to the other columns. They are editable
			// only for rows with an expense record and no workbook, and rows without a record are
			// locked.
			if (column == gcOwnerExpensePort || column == gcOwnerExpenseWorkbook)
			{
				owner = gcOwnerExpense.GetRow(rowHandle) as HireSoaOwnerExpenseViewItem;
				if (owner == null)
					return true;

				if (owner.HireSoaOwnerExpense != null)
				{
					int? workbookId = owner.HireSoaOwnerExpense.WorkbookId.ToNullableInt();
					return !workbookId.HasValue;
				}

				return false;
			}
			else if (column == gcOwnerExpenseItem || column == gcOwnerExpenseStatus ||
					 column == gcOwnerExpenseAccount || column == gcOwnerExpenseAmount)
			{
				owner = gcOwnerExpense.GetRow(rowHandle) as HireSoaOwnerExpenseViewItem;
			}
			else if (column == gcOwnerExpenseVatRate)
			{
				owner = gcOwnerExpense.GetRow(rowHandle) as HireSoaOwnerExpenseViewItem;
			}

			// Columns not listed above, and rows that are not view items, stay focusable. For the
			// listed columns a row is editable only when it has no expense record.
			if (owner == null)
				return true;

			return owner.HireSoaOwnerExpense == null;
		}
		#endregion 선주 선비

		#region 선주 선비 컬럼 색상 자동/수동 변경

		private void TlvOwnerExpense_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
		{
			// Only the background is customised, and returning without setting Handled keeps the
			// grid's default brush. The shading matches IsFocusableOwnerExpenseColumn: each locked
			// port, workbook, item, status, account, amount or VAT cell gets a brush, and each
			// editable one keeps the default.
			if (e.Property == TextBlock.BackgroundProperty)
			{
				if (e.Column == gcOwnerExpensePort || e.Column == gcOwnerExpenseWorkbook)
				{
					var row = gcOwnerExpense.GetRow(e.RowHandle) as HireSoaOwnerExpenseViewItem;
					if (row == null) return;

					// A port or workbook cell without an expense record takes the blocked brush;
					// with a workbook set it takes the calculated brush instead.
					if (row.HireSoaOwnerExpense == null)
					{
						e.Result = blockedBrush;
						e.Handled = true;
						return;
					}

					int? workbookId = row.HireSoaOwnerExpense.WorkbookId.ToNullableInt();
					if (!workbookId.HasValue) return;

					e.Result = calculatedBrush;
					e.Handled = true;
				}
				else if (e.Column == gcOwnerExpenseItem || e.Column == gcOwnerExpenseStatus || e.Column == gcOwnerExpenseAccount ||
						 e.Column == gcOwnerExpenseIsApply)
				{
					// The IsApply column is shaded here as well, although
					// IsFocusableOwnerExpenseColumn has no rule for it.
					var item = gcOwnerExpense.GetRow(e.RowHandle) as HireSoaOwnerExpenseViewItem;
					if (item == null) return;
					if (item.HireSoaOwnerExpense == null) return;

					e.Result = blockedBrush;
					e.Handled = true;
				}
				else if (e.Column == gcOwnerExpenseAmount || e.Column == gcOwnerExpenseVatRate)
				{
					var item = gcOwnerExpense.GetRow(e.RowHandle) as HireSoaOwnerExpenseViewItem;
					if (item == null) return;
					if (item.HireSoaOwnerExpense == null) return;

					// Amount and VAT cells of rows with an expense record take the calculated
					// brush rather than the blocked one.
					e.Result = calculatedBrush;
					e.Handled = true;
				}
			}
		}
		#endregion 선주 선비 컬럼 색상 자동/수동 변경
	}
}
