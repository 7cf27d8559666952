/*
 * Code-behind for a port-charge detail form with two editable grids, items and owners, plus
 * exchange-rate editors. Button clicks, key presses, cell edits, drags and header clicks turn the
 * focused grid row handle into a list index, which is passed to the PortChargeVM held in
 * DataContext. After each change the code resets the column sort icons and puts focus back on the
 * grid. Header clicks keep their own sort state in each column's icon and sort through the view
 * model rather than the grid. Account lookups and duplicate-name checks go out through public
 * events to whoever hosts the control.
 */
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.DragDrop;
using Jaldevo.App.Controls;
using Jaldevo.App.Extensions;
using Jaldevo.App.ViewModel;
using Jaldevo.Tramper.Controls.Account;
using Jaldevo.Tramper.Types.PortCharge;
using Jaldevo.Tramper.ViewModel.PortCharge;
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.PortCharge
{
    public partial class PortChargeDetailControl
    {
        /// <summary>
        /// Casts DataContext on every access, so a DataContext that is not a PortChargeVM throws
        /// InvalidCastException, and a null one throws as soon as a member is called on it.
        /// </summary>
        PortChargeVM ViewModel => (PortChargeVM)DataContext;

        public event EventHandler CanalTollCalculatorClick;

        /// <summary>
        /// Converts the grid's focused row handle into an index in the bound list, because the view
        /// model is addressed by list position and not by row handle.
        /// </summary>
        public int FocusedItemIndex => gcItems.GetListIndexByRowHandle(tvItems.FocusedRowHandle);
        public int FocusedOwnerIndex => gcOwners.GetListIndexByRowHandle(tvOwners.FocusedRowHandle);

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        /// <summary>
        /// Registered without metadata, so the default is false. Header clicks check it to decide
        /// whether to sort.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(PortChargeDetailControl));

        public System.Windows.Visibility CanalTollCalculatorVisibility
        {
            get { return (System.Windows.Visibility)GetValue(CanalTollCalculatorVisibilityProperty); }
            set { SetValue(CanalTollCalculatorVisibilityProperty, value); }
        }

        /// <summary>
        /// Also registered without metadata; the default is Visibility.Visible, which is the enum's
        /// zero value.
        /// </summary>
        public static readonly DependencyProperty CanalTollCalculatorVisibilityProperty =
            DependencyProperty.Register("CanalTollCalculatorVisibility", typeof(System.Windows.Visibility), typeof(PortChargeDetailControl));

        public PortChargeDetailControl()
        {
            InitializeComponent();
        }

        public void InitFocus()
        {
            teLocalCurrencyName.Focus();
        }

        public void FocusToDetail()
        {
            // Puts the cursor on the amount cell of the first row of the items grid.
            gcItems.CurrentColumn = gcItemAmount;
            tvItems.FocusedRowHandle = 0;
            tvItems.Focus();
        }

        private void TeLocalCurrencyName_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Only Enter is intercepted; any other key reaches the editor unchanged.
            if (e.Key != Key.Enter)
            {
                return;
            }

            teLocalCurrencyName.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));

            // Marking the key handled keeps the editor from acting on Enter after focus has moved
            // on.
            e.Handled = true;
        }

        private void SeExchangeRate_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Skips values that fail the editor's validation, so the view model never receives
            // them.
            if (seExchangeRate.EditValueHasError())
            {
                return;
            }

            ViewModel.SetLocalCurrencyExchangeRateManually((double?)e.NewValue);
        }

        private void SeLocalExchangeRate_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (seLocalExchangeRate.EditValueHasError())
            {
                return;
            }

            var exchangeRate = (double?)e.NewValue;
            // The value is entered as a reciprocal and inverted before it is stored, so both
            // editors feed the same rate. For example, 4 becomes 0.25. Null, zero and negative
            // values are passed on as they are, which also avoids dividing by zero.
            var localCurrencyExchangeRate = (exchangeRate ?? 0) > 0 ? 1 / exchangeRate : exchangeRate;

            ViewModel.SetLocalCurrencyExchangeRateManually(localCurrencyExchangeRate);
        }

        private void BtnCanalTollCalculator_Click(object sender, RoutedEventArgs e)
        {
            // Subscribers run synchronously before the icons are reset, so any item changes they
            // make are also treated as unsorted.
            CanalTollCalculatorClick?.Invoke(this, e);

            ResetItemsColumnImage();
            tvItems.Focus();
        }

        private void ResetItemsColumnImage()
        {
            // A cleared icon means the column is not sorted. The header-click handler reads this
            // icon to decide the next sort direction, so clearing it makes the next click start
            // over.
            foreach (var c in gcItems.Columns)
            {
                c.ChangeImage(null);
            }
        }

        private void BtnClearItems_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            ViewModel.ClearItems();

            ResetItemsColumnImage();

            tvItems.FocusedRowHandle = 0;
            tvItems.Focus();
        }

        private void BtnAppendItem_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            ViewModel.AppendItem();

            ResetItemsColumnImage();

            // Focuses the appended row. This assumes the new item shows as the last visible row.
            tvItems.FocusedRowHandle = gcItems.VisibleRowCount - 1;
            tvItems.Focus();
        }

        private bool CheckValidItemIndex(int index)
        {
            // Shows an error box and returns false when nothing valid is focused, for example when
            // the handle maps to -1. Callers then stop without touching the view model.
            if (index >= 0 && index < gcItems.VisibleRowCount)
            {
                return true;
            }

            PrismManager.ShowErrorBox(this, Messages.Items[@"portcharges.detail.temporary_item_not_valid"]);

            return false;
        }

        private void BtnInsertItem_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var index = FocusedItemIndex;
            if (!CheckValidItemIndex(index))
            {
                return;
            }

            ViewModel.InsertItem(index);

            ResetItemsColumnImage();

            // After insertion, the same index points at the newly inserted row.
            tvItems.FocusedRowHandle = index;
            tvItems.Focus();
        }

        private void BtnRemoveItem_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var index = FocusedItemIndex;
            if (!CheckValidItemIndex(index))
            {
                return;
            }

            ViewModel.RemoveItem(index);

            ResetItemsColumnImage();

            // Keeps focus at the same position, or on the new last row if the removed row was
            // last. For example, with 3 rows, removing index 2 leaves 2 rows and moves focus to
            // index 1. If the list becomes empty this gives -1.
            tvItems.FocusedRowHandle = index < gcItems.VisibleRowCount ? index : gcItems.VisibleRowCount - 1;
            tvItems.Focus();
        }

        private void BtnMoveUpItem_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Passes a row handle rather than a list index. The target is translated to a list
            // index inside RaiseFocusedItemMove.
            RaiseFocusedItemMove(tvItems.FocusedRowHandle - 1);
        }

        private void BtnMoveDownItem_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            RaiseFocusedItemMove(tvItems.FocusedRowHandle + 1);
        }

        private void RaiseFocusedItemMove(int newRowHandle)
        {
            var oldIndex = FocusedItemIndex;
            if (!CheckValidItemIndex(oldIndex))
            {
                return;
            }

            // Moving past either end can map to the same index or to an invalid one. Equal indexes
            // are treated as no move.
            var newIndex = gcItems.GetListIndexByRowHandle(newRowHandle);
            if (oldIndex == newIndex)
            {
                return;
            }

            try
            {
                ViewModel.RaiseItemMove(oldIndex, newIndex);
            }
            finally
            {
                // Runs in finally, so the icons are reset and focus returns to the grid even if
                // the view model throws.
                ResetItemsColumnImage();

                tvItems.Focus();
            }
        }

        private void TvItems_ColumnHeaderClick(object sender, DevExpress.Xpf.Grid.ColumnHeaderClickEventArgs e)
        {
            // In read-only mode the event is left unhandled and no sort request reaches the view
            // model.
            if (IsReadOnly)
            {
                return;
            }

            // Turns off the grid's built-in sorting, so row order comes only from the view model's
            // SortItems.
            e.AllowSorting = false;
            e.Handled = true;

            // Sort
            var sortDirection = e.Column.GetImage() == BitmapCache.DescendingSortIcon
                ? StringTable2.StringResolver(250967)
                : StringTable2.StringResolver(251313);

            // The two resolved direction strings alternate from click to click. A column without
            // an icon, or with the ascending icon, gets the second string and the descending icon.
            // A column with the descending icon gets the first string and the ascending icon.
            System.Windows.Media.ImageSource columnImage = sortDirection == StringTable2.StringResolver(251313)
                ? BitmapCache.DescendingSortIcon
                : BitmapCache.AscendingSortIcon;

            // Reset Images
            foreach (var c in gcItems.Columns)
            {
                // Only the clicked column keeps an icon, so just one column at a time shows sort
                // state.
                c.ChangeImage(c == e.Column ? columnImage : null);
            }

            // A resolved substring is removed from the column's field name before it is passed to
            // SortItems as the property to sort by.
            ViewModel.SortItems(e.Column.FieldName.Replace(StringTable2.StringResolver(250988), ""), sortDirection);
        }

        private void TvItems_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            // An edited cell may break the displayed sort order, so all sort icons are cleared
            // first.
            ResetItemsColumnImage();

            // Every branch works on the list index of the edited row.
            var index = gcItems.GetListIndexByRowHandle(e.RowHandle);

            // Each edited column calls its own view-model notification. Columns not checked here
            // only clear the icons.
            if (e.Column == gcItemName)
            {
                ViewModel.RaiseItemChanged(index);

                return;
            }

            if (e.Column == gcItemAmount)
            {
                ViewModel.RaiseRunningTimeChanged(index);
                return;
            }

            if (e.Column == gcItemLocalAmount)
            {
                ViewModel.RaiseLocalCurrencyRunningTimeChanged(index);
            }
        }

        private void TvItems_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Delete:
                case Key.Back:
                    // Delete and Backspace clear the current cell instead of using the grid's
                    // default key handling.
                    ProcessDeleteKey(tvItems, e);
                    break;

                default:
                    // Any other key goes to the shared extension, which is given the exchange-rate
                    // editor and the owners grid as neighbouring controls.
                    tvItems.MoveTableViewToNextControl(e, seExchangeRate, gcOwners);
                    break;
            }
        }

        private void ProcessDeleteKey(DevExpress.Xpf.Grid.TableView tableView, System.Windows.Input.KeyEventArgs e)
        {
            // Does nothing when no row is selected, and leaves the key unhandled.
            if (tableView.GetSelectedRowHandles().Length == 0)
            {
                return;
            }

            // Account cells are cleared through the view model with null account and id, so the
            // related balance logic runs. Other cells are set to null directly. Both table views
            // share this method, so both account columns are checked whichever grid raised the
            // key.
            if (tableView.Grid.CurrentColumn == gcItemAccount)
            {
                var itemIndex = FocusedItemIndex;
                ViewModel.RaiseBalanceAccountSelected(itemIndex, null, null);
            }
            else if (tableView.Grid.CurrentColumn == gcOwnerAccount)
            {
                var ownerIndex = FocusedOwnerIndex;
                ViewModel.RaiseBalanceAccountOwnerSelected(ownerIndex, null, null);
            }
            else
            {
                tableView.Grid.SetFocusedRowCellValue(tableView.Grid.CurrentColumn, null);
            }

            e.Handled = true;
        }

        private void GdmItems_CustomDraggingInfo(object sender, CustomDraggingInfoEventArgs e)
        {
            // Only PortChargeItem rows give custom drag data. For other objects the event is left
            // unhandled.
            var item = e.DraggingObject as PortChargeItem;
            if (item == null)
            {
                return;
            }

            // The value returned by CopyPasteHelper.Portal.Short for the item becomes the drag
            // payload.
            e.SetData(CopyPasteHelper.Portal.Short(item));
            e.Handled = true;
        }

        private void GdmItems_Drop(object sender, DevExpress.Xpf.Grid.DragDrop.GridDropEventArgs e)
        {
            // A drop is handled like a move button. The focused item goes to the list index of the
            // target row, with the same checks and reset.
            RaiseFocusedItemMove(e.TargetRowHandle);
            e.Handled = true;
        }

        private void ResetOwnersColumnImage()
        {
            // Works like ResetItemsColumnImage, but for the owners grid.
            foreach (var c in gcOwners.Columns)
            {
                c.ChangeImage(null);
            }
        }

        private void BtnClearOwners_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            ViewModel.ClearOwners();

            ResetOwnersColumnImage();

            tvOwners.FocusedRowHandle = 0;
            tvOwners.Focus();
        }

        private void BtnAppendOwner_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            ViewModel.AppendOwner();

            ResetOwnersColumnImage();

            tvOwners.FocusedRowHandle = gcOwners.VisibleRowCount - 1;
            tvOwners.Focus();
        }

        private bool CheckValidOwnerIndex(int index)
        {
            if (index >= 0 && index < gcOwners.VisibleRowCount)
            {
                return true;
            }

            // Mirrors CheckValidItemIndex, with an owner-specific error message.
            PrismManager.ShowErrorBox(this, Messages.Items[@"portcharges.detail.balance_owner_not_valid"]);

            return false;
        }

        private void BtnInsertOwner_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var index = FocusedOwnerIndex;
            if (!CheckValidOwnerIndex(index))
            {
                return;
            }

            ViewModel.InsertOwner(index);

            ResetOwnersColumnImage();

            tvOwners.FocusedRowHandle = index;
            tvOwners.Focus();
        }

        private void BtnRemoveOwner_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var index = FocusedOwnerIndex;
            if (!CheckValidOwnerIndex(index))
            {
                return;
            }

            ViewModel.RemoveOwner(index);

            ResetOwnersColumnImage();

            // Uses the same focus rule as item removal: stay at the same index, or move to the
            // last row, or -1 if no rows are left.
            tvOwners.FocusedRowHandle = index < gcOwners.VisibleRowCount ? index : gcOwners.VisibleRowCount - 1;
            tvOwners.Focus();
        }

        private void BtnMoveUpOwner_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            RaiseFocusedOwnerMove(tvOwners.FocusedRowHandle - 1);
        }

        private void BtnMoveDownOwner_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            RaiseFocusedOwnerMove(tvOwners.FocusedRowHandle + 1);
        }

        /// <summary>
        /// Mirrors RaiseFocusedItemMove for owners, with the same no-op and finally behaviour.
        /// </summary>
        private void RaiseFocusedOwnerMove(int newRowHandle)
        {
            var oldIndex = FocusedOwnerIndex;
            if (!CheckValidOwnerIndex(oldIndex))
            {
                return;
            }

            var newIndex = gcOwners.GetListIndexByRowHandle(newRowHandle);
            if (oldIndex == newIndex)
            {
                return;
            }

            try
            {
                ViewModel.RaiseOwnerMove(oldIndex, newIndex);
            }
            finally
            {
                ResetOwnersColumnImage();

                tvOwners.Focus();
            }
        }

        private void TvOwners_ColumnHeaderClick(object sender, DevExpress.Xpf.Grid.ColumnHeaderClickEventArgs e)
        {
            if (IsReadOnly)
            {
                return;
            }

            e.AllowSorting = false;
            e.Handled = true;

            // Sort
            var sortDirection = e.Column.GetImage() == BitmapCache.DescendingSortIcon
                ? StringTable2.StringResolver(251833)
                : StringTable2.StringResolver(251663);

            // Same two-state toggle as the items header, using its own pair of resolved strings.
            System.Windows.Media.ImageSource columnImage = sortDirection == StringTable2.StringResolver(251663)
                ? BitmapCache.DescendingSortIcon
                : BitmapCache.AscendingSortIcon;

            // Reset Images
            foreach (var c in gcOwners.Columns)
            {
                c.ChangeImage(c == e.Column ? columnImage : null);
            }

            ViewModel.SortOwners(e.Column.FieldName.Replace(StringTable2.StringResolver(251812), ""), sortDirection);
        }

        private void TvOwners_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            ResetOwnersColumnImage();

            // An owner amount change is reported without a row index. A local-amount change passes
            // the edited row's list index.
            if (e.Column == gcOwnerAmount)
            {
                ViewModel.RaiseOwnerAmountChanged();
                return;
            }

            if (e.Column == gcOwnerLocalAmount)
            {
                ViewModel.RaiseOwnerLocalAmountChanged(gcOwners.GetListIndexByRowHandle(e.RowHandle));
            }
        }

        private void TvOwners_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Delete:
                case Key.Back:
                    ProcessDeleteKey(tvOwners, e);
                    break;

                default:
                    // For owners, the neighbouring controls given to the extension are the items
                    // grid and the remark box.
                    tvOwners.MoveTableViewToNextControl(e, gcItems, tbRemark);
                    break;
            }
        }

        private void GdmOwners_Drop(object sender, DevExpress.Xpf.Grid.DragDrop.GridDropEventArgs e)
        {
            RaiseFocusedOwnerMove(e.TargetRowHandle);
            e.Handled = true;
        }

        private void AccountEdit_AccountChanged(object sender, ItemEventArgs e)
        {
            // The account editor lives inside a grid cell. Its DataContext cell data shows which
            // table view and row it belongs to, and anything else is ignored.
            var accountEdit = sender as AccountEdit;
            if (accountEdit == null)
            {
                return;
            }

            var cellData = accountEdit.DataContext as EditGridCellData;
            if (cellData == null)
            {
                return;
            }

            // Each grid has its own icon reset and view-model call, so the sender's view decides
            // which one runs.
            if (cellData.View == tvItems)
            {
                ResetItemsColumnImage();

                var itemIndex = gcItems.GetListIndexByRowHandle(cellData.RowData.RowHandle.Value);
                ViewModel.RaiseBalanceAccountSelected(itemIndex, e.Item, e.Id);
            }
            else if (cellData.View == tvOwners)
            {
                ResetOwnersColumnImage();

                var ownerIndex = gcOwners.GetListIndexByRowHandle(cellData.RowData.RowHandle.Value);
                ViewModel.RaiseBalanceAccountOwnerSelected(ownerIndex, e.Item, e.Id);
            }
        }

        private void AccountEdit_ApplyDuplicatedAccountsId(object sender, ItemRenamedEventArgs e)
        {
            // Passes the editor's event on to the control's own subscribers unchanged. With no
            // subscriber, nothing happens.
            ApplyAccountsId?.Invoke(this, e);
        }

        public event ApplyAccountsEventHandler ApplyAccountsId;

        private bool AccountEdit_IsExistDuplicatedAccountNames(string accountName)
        {
            // With no subscriber, duplicates are reported as absent. With several subscribers,
            // only the last subscriber's result is returned, as for any multicast delegate.
            if (IsExistDuplicatedAccountNames == null)
            {
                return false;
            }

            return IsExistDuplicatedAccountNames(accountName);
        }

        public event Func<string, bool> IsExistDuplicatedAccountNames;
    }
}
