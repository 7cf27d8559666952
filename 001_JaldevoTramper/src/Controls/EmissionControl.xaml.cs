/*
 * Edits an Emission's item list in a grid, with buttons, keys and drag-and-drop to add, insert,
 * remove, clear and reorder rows. Every structural edit is applied to two lists in step:
 * Emission.Items, the whole list, and FlexibleItems, the list the editable grid shows, each
 * position found by its own IndexOf. InitializeData must run first, because it sets the
 * DataContext that Emission casts and stores the rate getter the currency dialog needs. Edits,
 * removals and clears then call TotalAction.
 */
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Currency;
using Jaldevo.Tramper.Dialogs.Currency;
using Jaldevo.Tramper.Types;
using System;
using Jaldevo.Tramper.Types.Currency;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Key = System.Windows.Input.Key;
using Jaldevo.Extensions;

namespace Jaldevo.Tramper.Controls
{
	public partial class EmissionControl : UserControl
	{
		/// <summary>
		/// Cap on the length of Emission.Items rather than FlexibleItems; the checks use &gt;=, so
		/// with 100 items nothing more can be added.
		/// </summary>
		private const int MaxItemCount = 100;

		public static readonly DependencyProperty CurrencyRateDataProperty = DependencyProperty.Register(
			nameof(CurrencyRateData), typeof(CurrencyRateData), typeof(EmissionControl), new PropertyMetadata(null));

		public CurrencyRateData CurrencyRateData
		{
			get => (CurrencyRateData)GetValue(CurrencyRateDataProperty);
			set => SetValue(CurrencyRateDataProperty, value);
		}

		public static readonly DependencyProperty FixedItemsProperty = DependencyProperty.Register(
			nameof(FixedItems), typeof(ObservableCollection<EmissionItem>), typeof(EmissionControl), new PropertyMetadata(null));

		public ObservableCollection<EmissionItem> FixedItems
		{
			get => (ObservableCollection<EmissionItem>)GetValue(FixedItemsProperty);
			set => SetValue(FixedItemsProperty, value);
		}

		public static readonly DependencyProperty FlexibleItemsProperty = DependencyProperty.Register(
			nameof(FlexibleItems), typeof(ObservableCollection<EmissionItem>), typeof(EmissionControl), new PropertyMetadata(null));

		public ObservableCollection<EmissionItem> FlexibleItems
		{
			get => (ObservableCollection<EmissionItem>)GetValue(FlexibleItemsProperty);
			set => SetValue(FlexibleItemsProperty, value);
		}

		/// <summary>
		/// Looked up once per instance; FindResource throws when the key is missing, so
		/// constructing the control needs this resource.
		/// </summary>
		private readonly Brush calculatedBrush = (Brush)Application.Current.FindResource("Calculated");

		/// <summary>
		/// Null until InitializeData sets the DataContext, so handlers that use Emission rely on
		/// that call having run.
		/// </summary>
		private Emission Emission => (Emission)DataContext;

		private ICurrencyRateGetter currencyRateGetter;

		public event ApplyDuplicatedAccountsIdEventHandler ApplyDuplicatedAccountsId;

		public event Func<string, bool> IsExistDuplicatedAccountNames;

		public EmissionControl()
		{
			InitializeComponent();
		}

		public void InitializeData(Emission emission, ICurrencyRateGetter currencyRateGetter)
		{
			DataContext = emission;
			// Fetched once here; OpenCurrencyDialog returns early while this is null.
			CurrencyRateData = currencyRateGetter.GetCurrencyRateData();
			this.currencyRateGetter = currencyRateGetter;
			// Computes Emission.Total from the loaded items so the sum is set before any edit.
			UpdateTotal();
		}

		private void AccountEdit_ApplyDuplicatedAccountsId(object sender, ApplyDuplicatedAccountsIdEventArgs e)
		{
			// With no subscriber the event is dropped instead of invoked on null.
			if (ApplyDuplicatedAccountsId == null)
			{
				return;
			}

			ApplyDuplicatedAccountsId(this, e);
		}

		private bool AccountEdit_IsExistDuplicatedAccountNames(string accountName)
		{
			// With no handler attached the name is reported as not duplicated.
			if (IsExistDuplicatedAccountNames == null)
			{
				return false;
			}

			return IsExistDuplicatedAccountNames(accountName);
		}

		private void BtnClear_CustomQuestion(object sender, CustomQuestionEventArgs e)
		{
			e.Question = TextResource.Get("EmissionClearQuestion");

			// Focus is put back on the editable grid, and yes is preselected as the answer.
			gcFlexibleGridControl.Focus();

			e.ResultYes = true;
		}

		private void BtnAppend_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				if (Emission.Items.Count >= MaxItemCount)
				{
					this.ShowWarningMessage("No more items can be appended.");
					return;
				}

				// The new item is added at the end of both lists so they stay in step.
				var flexibleItem = new EmissionItem();
				Emission.Items.Add(flexibleItem);
				FlexibleItems.Add(flexibleItem);

				tvFlexibleTableView.MoveLastRow(); //行挿入ではNewItemRowがくるため行末移動
			}
			finally
			{
				// Runs on every path, including the early return after the limit warning.
				tvFlexibleTableView.Focus();
			}
		}

		private void BtnInsert_Click(object sender, RoutedEventArgs e)
		{
			int flexibleIndex = default;
			EmissionItem emissionItem = default;

			try
			{
				if (Emission.Items.Count >= MaxItemCount)
				{
					this.ShowWarningMessage("No more items can be inserted.");
					return;
				}

				// Without a focused data row there is no position to insert before.
				if (gcFlexibleGridControl.CurrentItem is not EmissionItem focusItem)
				{
					return;
				}

				// Positions differ per list, so each is looked up separately: a focused item at 5
				// in Emission.Items and 2 in FlexibleItems gets the new item at 5 and at 2.
				var focusIndex = Emission.Items.IndexOf(focusItem);

				emissionItem = new EmissionItem();
				flexibleIndex = FlexibleItems.IndexOf(focusItem);

				Emission.Items.Insert(focusIndex, emissionItem);
				FlexibleItems.Insert(flexibleIndex, emissionItem);

				tvFlexibleTableView.MovePrevRow();
			}
			finally
			{
				tvFlexibleTableView.Focus();
			}
		}

		private void BtnRemove_Click(object sender, RoutedEventArgs e)
		{
			int flexibleIndex = default;

			try
			{
				if (gcFlexibleGridControl.CurrentItem is not EmissionItem focusItem)
				{
					return;
				}

				var index = Emission.Items.IndexOf(focusItem);
				flexibleIndex = FlexibleItems.IndexOf(focusItem);

				// The last remaining item is not removed but replaced by a fresh empty item in
				// both lists, so a remove never leaves Emission.Items empty.
				if (Emission.Items.Count > 1)
				{
					Emission.Items.RemoveAt(index);
					FlexibleItems.RemoveAt(flexibleIndex);
				}
				else
				{
					var item = new EmissionItem();
					Emission.Items[index] = item;
					FlexibleItems[flexibleIndex] = item;
				}

				TotalAction();
			}
			finally
			{
				tvFlexibleTableView.Focus();
			}
		}

		/// <summary> 行上移動 </summary>
		private void BtnMoveUp_Click(object sender, RoutedEventArgs e)
		{
			// Row handles are passed, not list indices; if the neighbouring handle gives no
			// EmissionItem, RaiseFocusedRowMove leaves the rows unchanged.
			RaiseFocusedRowMove(tvFlexibleTableView.FocusedRowHandle, tvFlexibleTableView.FocusedRowHandle - 1);
		}

		/// <summary> 行下移動 </summary>
		private void BtnMoveDown_Click(object sender, RoutedEventArgs e)
		{
			RaiseFocusedRowMove(tvFlexibleTableView.FocusedRowHandle, tvFlexibleTableView.FocusedRowHandle + 1);
		}

		private void CurrencySpinEdit_RightClick(object sender, EventArgs e)
		{
			if (sender is not CurrencySpinEdit spinEdit)
			{
				return;
			}

			// The spin edit's Tag carries the grid cell data that identifies the row and column.
			if (spinEdit.Tag is not EditGridCellData data)
			{
				return;
			}

			OpenCurrencyDialog(data);
		}

		private void OpenCurrencyDialog(EditGridCellData cellData)
		{
			if (CurrencyRateData == null)
			{
				return;
			}

			EmissionItem emissionItem = cellData.Row as EmissionItem;
			if (emissionItem == null)
			{
				return;
			}

			// The dialog edits a copy, and the item's Amount is replaced only inside the callback,
			// again by a copy, so the dialog's object is not shared with the item.
			var dialog = new CurrencyDialog(emissionItem.Amount.Copy(), currencyRateGetter, GetWindowPosition());

			dialog.SetMinimumContentWidth();

			dialog.ShowDialog(() =>
			{
				emissionItem.Amount = dialog.CurrencyChosen.Copy();
				tvFlexibleTableView.Focus();
				TotalAction();
			});

			WindowPosition GetWindowPosition()
			{
				// RowHandle.Value assumes the cell has a row handle; the dialog is placed at the
				// bottom-left corner of the cell, mapped to screen coordinates.
				var element = tvFlexibleTableView.GetCellElementByRowHandleAndColumn(cellData.RowData.RowHandle.Value, cellData.Column);
				var point = element.PointToScreen(0d, element.ActualHeight);

				return new WindowPosition(Window.GetWindow(this), point, WindowPositionType.Screen);
			}
		}

		private void TvFixedTableView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
		{
			var row = gcFixedGridControl.GetRow(e.RowHandle);

			if (row is not EmissionItem item)
			{
				return;
			}

			// Only the background is customised; other properties keep the grid's default.
			if (e.Property == TextBlock.BackgroundProperty)
			{
				BackGroundColorFor();
			}

			void BackGroundColorFor()
			{
				// For items that are not calculated, Handled stays false and the default
				// background is kept.
				if (EmissionItem.IsCalculated(item))
				{
					e.Result = calculatedBrush;
					e.Handled = true;
				}
			}
		}

		private void TvFlexibleTableView_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			var key = e.Key;

			if (key == Key.Enter)
			{
				AppendRowOnEnter();
			}
			else if (key == Key.Delete || key == Key.Back)
			{
				ClearFocusedValue();
			}

			void ClearFocusedValue()
			{
				// While a cell editor is open, Delete and Backspace edit text as usual; only in
				// navigation mode do they clear the whole cell.
				if (tvFlexibleTableView.IsEditing)
				{
					return;
				}

				if (gcFlexibleGridControl.CurrentItem is not EmissionItem)
				{
					return;
				}

				// Marking the key handled keeps the grid from acting on it as well after the cell
				// is set to null.
				e.Handled = true;
				gcFlexibleGridControl.SetCurrentCellValue(null);
				TotalAction();
			}

			void AppendRowOnEnter()
			{
				// Enter appends only while editing on the last row under the cap; in every other
				// case the grid handles Enter itself.
				if (!tvFlexibleTableView.IsEditing)
				{
					return;
				}

				if (!tvFlexibleTableView.IsLastRowFocused)
				{
					return;
				}

				if (Emission.Items.Count >= MaxItemCount)
				{
					return;
				}

				// Set only after every check passes, so other Enter presses keep the default
				// behaviour.
				e.Handled = true;

				var item = new EmissionItem();
				Emission.Items.Add(item);
				FlexibleItems.Add(item);

				tvFlexibleTableView.MoveNextRow();
				// The new row is focused in the gcFlexibleItem column so entry continues there.
				gcFlexibleGridControl.CurrentColumn = gcFlexibleItem;
			}
		}

		// FlexibleItemsの行を変更したタイミングで発火
		private void TvFlexibleTableView_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			TotalAction();
		}

		private void UpdateTotal()
		{
			// Sums over Emission.Items, the whole list, not just the rows in FlexibleItems.
			Emission.Total = Emission.Items.Sum(item => item.Amount);
		}

		private void GddmGridDragDropManager_StartDrag(object sender, DevExpress.Xpf.Grid.DragDrop.GridStartDragEventArgs e)
		{
			if (e.SourceRow is EmissionItem item)
			{
				// Calculated items cannot be dragged; the same test colours them in the fixed
				// grid.
				if (EmissionItem.IsCalculated(item) == true)
				{
					e.Allow = false;
				}
			}
		}

		private void GddmGridDragDropManager_CustomDraggingInfo(object sender, DevExpress.Xpf.Grid.DragDrop.GridCustomDraggingInfoEventArgs e)
		{
			if (e.SourceRow is EmissionItem item)
			{
				// The account name is shown as the drag visual while the source row is hidden.
				e.VisualElement = item.AccountName;
				e.HideDragSourceVisualElement = true;
			}
		}

		private void GddmGridDragDropManager_Drop(object sender, DevExpress.Xpf.Grid.DragDrop.GridDropEventArgs e)
		{
			// The move starts from the focused row handle, not from the drop's source row, and
			// reuses the same path as the move buttons.
			RaiseFocusedRowMove(tvFlexibleTableView.FocusedRowHandle, e.TargetRowHandle);
			e.Handled = true;
		}

		private void RaiseFocusedRowMove(int oldRowHandle, int newRowHandle)
		{
			int newIndex = default, flexibleOld = default, flexibleNew = default;

			try
			{
				// Equal handles mean nothing to move; handles that give no EmissionItem stop the
				// move early.
				if (oldRowHandle == newRowHandle) {return;}

				if (gcFlexibleGridControl.GetRow(oldRowHandle) is not EmissionItem oldItem) { return; }
				if (gcFlexibleGridControl.GetRow(newRowHandle) is not EmissionItem newItem) { return; }

				var oldIndex = Emission.Items.IndexOf(oldItem);
				newIndex = Emission.Items.IndexOf(newItem);

				// Each list moves by its own indices: moving FlexibleItems 3 to 1 can be
				// Emission.Items 7 to 4 when the lists differ.
				flexibleOld = FlexibleItems.IndexOf(oldItem);
				flexibleNew = FlexibleItems.IndexOf(newItem);

				FlexibleItems.Move(flexibleOld, flexibleNew);
				Emission.Items.Move(oldIndex, newIndex);

				// Focus follows the moved item to its new handle.
				tvFlexibleTableView.FocusedRowHandle = newRowHandle;
			}
			finally
			{
				tvFlexibleTableView.Focus();
			}
		}

		public void SetFocusToEmptyItem()
		{
			// Finds the first flexible item whose AccountName is null, empty or whitespace;
			// FirstOrDefault yields null when every item has a name.
			var rows = FlexibleItems.SkipWhile(item => !string.IsNullOrWhiteSpace(item.AccountName)).FirstOrDefault();
			// With no blank row, focus goes to the first row instead.
			if (rows == null) {tvFlexibleTableView.MoveFirstRow(); return;}

			var rowHandle = FlexibleItems.IndexOf(rows);
			tvFlexibleTableView.Focus();
			gcFlexibleGridControl.CurrentColumn = gcFlexibleItem;
			// The FlexibleItems index is turned into a grid row handle through
			// GetRowHandleByListIndex instead of being used as a handle directly.
			tvFlexibleTableView.FocusedRowHandle = gcFlexibleGridControl.GetRowHandleByListIndex(rowHandle);
		}
	}
}
