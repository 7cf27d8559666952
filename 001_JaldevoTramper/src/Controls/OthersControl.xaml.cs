/*
 * Hosts two grids of OtherItem rows: a fixed grid that is only styled here, and a flexible grid
 * the user can edit, append to, insert into, remove from and reorder. Every change to the flexible
 * rows is made twice: once on the model list Other.FlexibleItems (Other is the DataContext) and
 * once on the FlexibleItems view list, each at its own index found by IndexOf. Calculate sums the
 * flexible amounts into Other.TotalAmount after removals, clears and cell edits. Keyboard handlers
 * raise FocusChanged when focus should leave the grid, and SetFocus brings focus back in for a
 * given key and model index. Row names can be saved to the current user's registry as one
 * delimited string.
 */
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.DragDrop;
using Microsoft.Win32;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Types;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls
{
    public partial class OthersControl : UserControl
    {
        /// <summary>
        /// Looked up once, when the control is constructed; FindResource throws if the application
        /// has no "CalculatedBrush" resource.
        /// </summary>
        private readonly Brush calculatedBrush = (Brush)Application.Current.FindResource("CalculatedBrush");

        /// <summary>
        /// Direct cast of the DataContext, so this is null before InitializeData and throws if the
        /// DataContext holds some other type.
        /// </summary>
        private Other Other => (Other)this.DataContext;

        public event ApplyAccountsEventHandler ApplyDuplicatedAccountsId;

        /// <summary>
        /// Raised with an account name; with several subscribers, only the last handler's answer is
        /// returned.
        /// </summary>
        public event Func<string, bool> IsExistDuplicatedAccountNames;

        /// <summary>
        /// Raised with the original key arguments when Tab, Enter or an arrow key should move focus
        /// out of the flexible grid; the receiver can pass them back to SetFocus.
        /// </summary>
        public event KeyEventHandler FocusChanged;

        /// <summary>
        /// View-side list of the fixed rows, separate from the model's lists.
        /// </summary>
        public ObservableCollection<OtherItem> FixedItems
        {
            get { return (ObservableCollection<OtherItem>)GetValue(FixedItemsProperty); }
            set { SetValue(FixedItemsProperty, value); }
        }

        public static readonly DependencyProperty FixedItemsProperty =
            DependencyProperty.Register(
            nameof(FixedItems),
            typeof(ObservableCollection<OtherItem>),
            typeof(OthersControl), new PropertyMetadata(null));

        /// <summary>
        /// View-side list the flexible grid shows; it holds the same item instances as
        /// Other.FlexibleItems, but positions may differ, so code looks up each index separately.
        /// </summary>
        public ObservableCollection<OtherItem> FlexibleItems
        {
            get { return (ObservableCollection<OtherItem>)GetValue(FlexibleItemsProperty); }
            set { SetValue(FlexibleItemsProperty, value); }
        }

        public static readonly DependencyProperty FlexibleItemsProperty =
            DependencyProperty.Register(
            nameof(FlexibleItems),
            typeof(ObservableCollection<OtherItem>),
            typeof(OthersControl), new PropertyMetadata(null));

        public OthersControl()
        {
            InitializeComponent();
        }

        private void AccountEdit_ApplyDuplicatedAccountsId(object sender, ItemRenamedEventArgs e)
        {
            // With no subscriber the rename is dropped.
            if (ApplyDuplicatedAccountsId == null) return;
            ApplyDuplicatedAccountsId(this, e);
        }

        private bool AccountEdit_IsExistDuplicatedAccountNames(string accountName)
        {
            // Treats "no subscriber" as "no duplicate".
            if (IsExistDuplicatedAccountNames == null) return false;
            return IsExistDuplicatedAccountNames(accountName);
        }

        private void BtnClear_CustomQuestion(object sender, CustomQuestionEventArgs e)
        {
            // Replaces the clear button's confirmation text with the localized message from
            // resources.
            e.QuestionText = (string)this.FindResource("msgClearListConfirm");
            e.Handled = true;
            gcFlexibleGridControl.Focus();
        }

        private void BtnAppend_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The limit is checked on the model list, so the view list's count plays no part.
                int beforeAppendCount = this.Other.FlexibleItems.Count;
                if (beforeAppendCount >= Constants.MaxFlexibleCount)
                {
                    NotificationHelper.ShowWarningMessage(this, "msgFlexibleItemsIsMax");
                    return;
                }

                var newItem = OtherItem.Default();
                // The same instance goes into both lists so later IndexOf lookups find it in each.
                this.Other.FlexibleItems.Add(newItem);
                this.FlexibleItems.Add(newItem);
                this.tvFlexibleTableView.MoveLastRow();
            }
            finally
            {
                // Runs on every path, including the early return at the limit, so keyboard focus
                // goes back to the grid.
                this.tvFlexibleTableView.Focus();
            }
        }

        private void BtnInsert_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                int beforeInserteCount = this.Other.FlexibleItems.Count;
                if (beforeInserteCount >= Constants.MaxFlexibleCount)
                {
                    NotificationHelper.ShowWarningMessage(this, "msgFlexibleItemsIsMax");
                    return;
                }

                // Nothing is inserted when no row is focused.
                var focusedItem = this.gcFlexibleGridControl.CurrentItem as OtherItem;
                if (focusedItem == null) return;

                // The model index and view index may differ; each list gets the new item just
                // before the focused item's own position there, pushing that item down one place.
                int index = this.Other.FlexibleItems.IndexOf(focusedItem);
                int viewIndex = this.FlexibleItems.IndexOf(focusedItem);

                var newItem = OtherItem.Default();
                this.Other.FlexibleItems.Insert(index, newItem);
                this.FlexibleItems.Insert(viewIndex, newItem);
                this.tvFlexibleTableView.MovePrevRow();
            }
            finally
            {
                this.tvFlexibleTableView.Focus();
            }
        }

        private void BtnRemove_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var focusedItem = this.gcFlexibleGridControl.CurrentItem as OtherItem;
                if (focusedItem != null)
                {
                    int index = this.Other.FlexibleItems.IndexOf(focusedItem);
                    int viewIndex = this.FlexibleItems.IndexOf(focusedItem);

                    // The last remaining row is replaced with a fresh default item rather than
                    // removed, so the list never becomes empty.
                    if (this.Other.FlexibleItems.Count <= 1)
                    {
                        var dummyItem = OtherItem.Default();
                        this.Other.FlexibleItems[index] = dummyItem;
                        this.FlexibleItems[viewIndex] = dummyItem;
                    }
                    else
                    {
                        this.Other.FlexibleItems.RemoveAt(index);
                        this.FlexibleItems.RemoveAt(viewIndex);
                    }

                    // Totals are recomputed because the removed or replaced row's amount no longer
                    // counts.
                    this.Calculate();
                }
            }
            finally
            {
                this.tvFlexibleTableView.Focus();
            }
        }

        private void BtnMoveUp_Click(object sender, RoutedEventArgs e)
        {
            // Uses grid row handles, not list indices; RaiseFocusedRowMove does nothing unless
            // both handles resolve to rows.
            RaiseFocusedRowMove(this.tvFlexibleTableView.FocusedRowHandle
                , this.tvFlexibleTableView.FocusedRowHandle - 1);
        }

        private void BtnMoveDown_Click(object sender, RoutedEventArgs e)
        {
            RaiseFocusedRowMove(this.tvFlexibleTableView.FocusedRowHandle
                , this.tvFlexibleTableView.FocusedRowHandle + 1);
        }

        /// <summary>
        /// Only calculated rows get the calculated background, and only negative amounts turn red;
        /// for other cells the grid's default look stays because Handled remains false.
        /// </summary>
        private void TvFixedTableView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            var item = this.gcFixedGridControl.GetRow(e.RowHandle) as OtherItem;
            if (item == null) return;

            if (e.Property == TextBlock.BackgroundProperty)
            {
                ApplyCalculatedBackground();
            }
            else if (e.Property == TextBlock.ForegroundProperty)
            {
                ApplyNegativeForeground();
            }

            void ApplyCalculatedBackground()
            {
                if (item.IsCalculated)
                {
                    e.Result = this.calculatedBrush;
                    e.Handled = true;
                }
            }

            void ApplyNegativeForeground()
            {
                if (item.Amount < 0)
                {
                    e.Result = Brushes.Red;
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Flexible rows get only the red foreground for negative amounts, never the calculated
        /// background.
        /// </summary>
        private void TvFlexibleTableView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            var item = this.gcFlexibleGridControl.GetRow(e.RowHandle) as OtherItem;
            if (item == null) return;

            if (e.Property == TextBlock.ForegroundProperty)
            {
                ApplyFlexibleCellValidity();
            }

            void ApplyFlexibleCellValidity()
            {
                if (item.Amount < 0)
                {
                    e.Result = Brushes.Red;
                    e.Handled = true;
                }
            }
        }

        private void TvFlexibleTableView_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Keys not listed here are left to the grid's own handling.
            if (e.Key == Key.Back || e.Key == Key.Delete)
            {
                ClearFocusedCell();
            }
            else if (e.Key == Key.Tab)
            {
                LeaveByTab();
            }
            else if (e.Key == Key.Enter)
            {
                AppendByEnter();
            }
            else if (e.Key == Key.Left)
            {
                LeaveToLeft();
            }
            else if (e.Key == Key.Right)
            {
                LeaveToRight();
            }

            void ClearFocusedCell()
            {
                // While an editor is open, Back and Delete go to the editor; otherwise the whole
                // cell value is cleared.
                if (this.tvFlexibleTableView.IsEditing) return;
                if (this.gcFlexibleGridControl.CurrentItem as OtherItem == null) return;

                this.gcFlexibleGridControl.CurrentCellValue = null;
                e.Handled = true;
                this.Calculate();
            }

            void LeaveByTab()
            {
                // Shift+Tab leaves only from the first cell and Tab only from the last; elsewhere
                // the grid moves between cells as usual.
                if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                {
                    if (!this.tvFlexibleTableView.IsFirstCellFocused) return;
                }
                else if (!this.tvFlexibleTableView.IsLastCellFocused)
                {
                    return;
                }

                e.Handled = true;
                this.FocusChanged?.Invoke(this, e);
            }

            void AppendByEnter()
            {
                // Enter appends only while editing the last cell; in other cells the grid handles
                // Enter itself.
                if (!this.tvFlexibleTableView.IsEditing) return;
                if (!this.tvFlexibleTableView.IsLastCellFocused) return;

                e.Handled = true;

                // At the limit, Enter hands focus to the next control instead of adding a row.
                if (this.Other.FlexibleItems.Count >= Constants.MaxFlexibleCount)
                {
                    this.FocusChanged?.Invoke(this, e);
                    return;
                }

                var newItem = OtherItem.Default();
                this.Other.FlexibleItems.Add(newItem);
                this.FlexibleItems.Add(newItem);
                // Focus goes to the new row's item column, ready for typing a name.
                this.tvFlexibleTableView.MoveNextRow();
                this.gcFlexibleGridControl.CurrentColumn = this.gcFlexibleItem;
            }

            void LeaveToLeft()
            {
                // Arrow keys leave the grid only when not editing and already in the edge column,
                // so inside an editor they still move the caret.
                if (this.tvFlexibleTableView.IsEditing) return;
                if (!this.gcFlexibleGridControl.CurrentColumn.IsFirst) return;

                e.Handled = true;
                this.FocusChanged?.Invoke(this, e);
            }

            void LeaveToRight()
            {
                if (this.tvFlexibleTableView.IsEditing) return;
                if (!this.gcFlexibleGridControl.CurrentColumn.IsLast) return;

                e.Handled = true;
                this.FocusChanged?.Invoke(this, e);
            }
        }

        private void TvFlexibleTableView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Any edited cell triggers a full recompute, not just amount cells.
            this.Calculate();
        }

        private void Calculate()
        {
            // A null Amount counts as 0; for example amounts 100, null and -30 give a total of 70.
            this.Other.TotalAmount = this.Other.FlexibleItems.Sum(item => item.Amount.GetValueOrDefault());
        }

        private void GddmGridDragDropManager_StartDrag(object sender, GridStartDragEventArgs e)
        {
            var draggedItem = e.Row as OtherItem;
            // Calculated rows cannot be dragged; other rows drag freely.
            if (draggedItem != null && draggedItem.IsCalculated)
            {
                e.CanStartDrag = false;
            }
        }

        private void GddmGridDragDropManager_CustomDraggingInfo(object sender, CustomDraggingInfoEventArgs e)
        {
            var draggedItem = e.Item as OtherItem;
            if (draggedItem != null)
            {
                // The dragged row's name is shown as the drag hint.
                e.DraggingInfo = draggedItem.Name;
                e.Handled = true;
            }
        }

        private void GddmGridDragDropManager_Drop(object sender, GridDropEventArgs e)
        {
            // The drop is applied through the same move routine as the up and down buttons, taking
            // the focused row as the source.
            RaiseFocusedRowMove(this.tvFlexibleTableView.FocusedRowHandle, e.TargetRowHandle);
            e.Handled = true;
        }

        private void RaiseFocusedRowMove(int oldRowHandle, int newRowHandle)
        {
            try
            {
                // Unchanged handles, or a handle that yields no OtherItem (such as moving past the
                // first or last row), leave both lists untouched.
                if (oldRowHandle != newRowHandle)
                {
                    var draggedItem = this.gcFlexibleGridControl.GetRow(oldRowHandle) as OtherItem;
                    if (draggedItem != null)
                    {
                        var destItem = this.gcFlexibleGridControl.GetRow(newRowHandle) as OtherItem;
                        if (destItem != null)
                        {
                            // ObservableCollection.Move removes at the source and reinserts at the
                            // target; for example, moving index 3 to index 1 puts that item at 1
                            // and shifts the items at 1 and 2 down one place.
                            int fromIdx = this.Other.FlexibleItems.IndexOf(draggedItem);
                            int toIdx = this.Other.FlexibleItems.IndexOf(destItem);
                            int viewFromIdx = this.FlexibleItems.IndexOf(draggedItem);
                            int viewToIdx = this.FlexibleItems.IndexOf(destItem);

                            this.Other.FlexibleItems.Move(fromIdx, toIdx);
                            this.FlexibleItems.Move(viewFromIdx, viewToIdx);
                            // Focus follows the moved row to its new handle.
                            this.tvFlexibleTableView.FocusedRowHandle = newRowHandle;
                        }
                    }
                }
            }
            finally
            {
                this.tvFlexibleTableView.Focus();
            }
        }

        public void InitializeData(Other other)
        {
            this.DataContext = other;
            // Before the control has loaded, a layout pass is forced so the new DataContext and
            // grid templates are applied before the items are refreshed.
            if (!this.IsLoaded)
            {
                this.UpdateLayout();
            }
            this.RefreshItems();
        }

        /// <summary>
        /// Reverse of ConvertOtherItemsToString: empty segments are skipped and each name becomes a
        /// default item with that name. The query is lazy, so each enumeration creates new
        /// instances.
        /// </summary>
        private IEnumerable<OtherItem> ConvertStringToOtherItems(string listString)
        {
            if (!string.IsNullOrEmpty(listString))
            {
                var items = listString.Split(new char[] { Constants.DefaultListDelimiter })
                    .Where(item => string.IsNullOrEmpty(item) == false)
                    .Select(item =>
                    {
                        var instance = OtherItem.Default();
                        instance.Name = item;
                        return instance;
                    });
                return items;
            }
            return Enumerable.Empty<OtherItem>();
        }

        /// <summary>
        /// Writes under the current user's root key, using a value name of the prefix plus this
        /// control's runtime type name, so each control type keeps its own list.
        /// </summary>
        public void SaveItemNames()
        {
            using (RegistryKey key = this.GetRegistryKey())
            {
                string items = this.ConvertOtherItemsToString(this.Other.FlexibleItems);
                key.SetValue(Constants.RegistryItemNameKeyPrefix + this.GetType().Name, items);
            }
        }

        private RegistryKey GetRegistryKey()
        {
            // CreateSubKey opens the key, creating it if needed; the caller disposes it.
            return Registry.CurrentUser.CreateSubKey(Constants.RegistryRootKey);
        }

        private string ConvertOtherItemsToString(IEnumerable<OtherItem> items)
        {
            // Calculated rows and rows with no name are left out; for example names "Rent", "" and
            // "Tax" are saved as "Rent" and "Tax" joined by the delimiter.
            var texts = items.Where(item => !item.IsCalculated && !string.IsNullOrEmpty(item.Name))
                            .Select(item => item.Name);
            return string.Join(Constants.DefaultListDelimiter.ToString(), texts);
        }

        public void SetFocusToEmptyItem()
        {
            // SkipWhile drops leading named rows, so this finds the first row with a null or empty
            // name; for example names "A", "" and "B" give the second row.
            var item = this.FlexibleItems.SkipWhile(entry => !string.IsNullOrEmpty(entry.Name)).FirstOrDefault();
            if (item != null)
            {
                int index = this.FlexibleItems.IndexOf(item);

                this.tvFlexibleTableView.FocusedRowHandle = this.gcFlexibleGridControl.GetRowHandleByListIndex(index);
                this.gcFlexibleGridControl.CurrentColumn = this.gcFlexibleItem;
                this.tvFlexibleTableView.Focus();
                return;
            }
            // When every row has a name, focus goes to the first cell instead.
            this.tvFlexibleTableView.MoveFirstCell();
        }

        public int GetFocusedIndex()
        {
            // Returns the model index, -1 when no OtherItem is current.
            return this.Other.FlexibleItems.IndexOf(
                this.gcFlexibleGridControl.CurrentItem as OtherItem);
        }

        public void SetFocus(KeyEventArgs e, int index)
        {
            // Counterpart of the leave handlers: Shift+Tab enters at the last cell, Tab and Enter
            // at the first, Left at the amount column and Right at the item column of the row for
            // index.
            if (e.Key == Key.Tab)
            {
                FocusByTab();
            }
            else if (e.Key == Key.Enter)
            {
                this.tvFlexibleTableView.MoveFirstCell();
            }
            else if (e.Key == Key.Left)
            {
                FocusRowCell(this.gcFlexibleAmount);
            }
            else if (e.Key == Key.Right)
            {
                FocusRowCell(this.gcFlexibleItem);
            }

            void FocusByTab()
            {
                if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                {
                    this.tvFlexibleTableView.MoveLastCell();
                    return;
                }
                this.tvFlexibleTableView.MoveFirstCell();
            }

            void FocusRowCell(GridColumn column)
            {
                // index is a model index; an out-of-range index yields null and focuses the last
                // row.
                var item = this.Other.FlexibleItems.ElementAtOrDefault(index);
                if (item != null)
                {
                    int listIndex = this.FlexibleItems.IndexOf(item);
                    // An item that is in the model but not in the view list falls back to the
                    // first row.
                    if (listIndex < 0)
                    {
                        this.tvFlexibleTableView.MoveFirstRow();
                    }
                    else
                    {
                        // The view index is turned into a grid row handle because the grid's
                        // handles need not match list positions.
                        this.tvFlexibleTableView.FocusedRowHandle = this.gcFlexibleGridControl.GetRowHandleByListIndex(listIndex);
                    }
                }
                else
                {
                    this.tvFlexibleTableView.MoveLastRow();
                }

                this.gcFlexibleGridControl.CurrentColumn = column;
                this.tvFlexibleTableView.Focus();
            }
        }
    }
}
