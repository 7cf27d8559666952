using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class TimeCharterPortControl
    {
        /// <summary>
        /// The linked port groups are shown through the cells' appearance, so the cells are drawn again.
        /// </summary>
        private void UpdateSyncPortGroups() => gcGridControl.RefreshData();

        /// <summary>
        /// The grid's rows changed: its size is measured again.
        /// </summary>
        private void UpdateGridHeight() => gcGridControl.InvalidateMeasure();

        /// <summary>
        /// After a row button's handler has moved rows, the rows are drawn again at their new places.
        /// </summary>
        private void ProcessFocusedRowMoveJob() => gcGridControl.RefreshData();

        /// <summary>
        /// The port of <paramref name="syncId" /> gets the border of the focused sync port.
        /// </summary>
        private void FocusSyncPort(string syncId) => DrawFocusedSyncPortBorder(syncId);

        /// <summary>
        /// Keeps the focused row in view after the grid's size changed.
        /// </summary>
        private void ScrollSelectedItemToTop() => tvTableView.ScrollIntoView(tvTableView.FocusedRowHandle);

        private void ScrollSelectedItemToBottom() => tvTableView.ScrollIntoView(tvTableView.FocusedRowHandle);

        private TimeCharterPortItem GetSyncPort(string syncId) => PortItems?.FirstOrDefault(port => port.SyncId == syncId);

        private bool TryGetGridCellAt(int rowHandle) => gcGridControl.IsValidRowHandle(rowHandle);

        private bool IsEditableCell(ColumnBase column, int rowHandle) => IsEditableCell(column as GridColumn, rowHandle);

        /// <summary>
        /// The idle margin of the focused port is edited, as its button does.
        /// </summary>
        private void OnPortIdleEdit(EventArgs e) => RaiseEditButtonEventAndKeepFocus(idleMarginClickHandler, e);

        private void SetBackground(int index, TimeCharterPortItem item, CustomCellAppearanceEventArgs e)
        {
            if (!IsFocusableCell(e.Column as GridColumn, e.RowHandle))
                e.Background = blockedBrush;
            else if (e.Column == gcPort && ViewModel.IsFixedPort(item.SyncId))
                e.Background = fixedBrush;
        }

        /// <summary>
        /// A row with a port name that is no valid port is written in red.
        /// </summary>
        private void SetForeground(int index, TimeCharterPortItem item, CustomCellAppearanceEventArgs e)
        {
            if (e.Column == gcPort && !item.IsValid && !item.IsAddPortItem())
                e.Foreground = Brushes.Red;
        }

        private void HandleLineFeedKey(object sender, KeyEventArgs e)
        {
            var args = new KeyDownArgs { Owner = this, KeyArgs = e, sender = sender };
            ProcessKeyDown(ref args);
        }

        private void HandleDeleteKey(object sender, KeyEventArgs e)
        {
            var args = new KeyDownArgs { Owner = this, KeyArgs = e, sender = sender };
            ProcessCellValueEdit(ref args);
        }

        private void HandleImeNonConvertKey(object sender, KeyEventArgs e)
        {
            var args = new KeyDownArgs { Owner = this, KeyArgs = e, sender = sender };
            MoveNextPort(ref args);
        }

        private void HandleNumPad5Key(object sender, KeyEventArgs e)
        {
            var args = new KeyDownArgs { Owner = this, KeyArgs = e, sender = sender };
            MovePreviousPort(ref args);
        }

        private void HandleD1Key(object sender, KeyEventArgs e)
        {
            var args = new KeyDownArgs { Owner = this, KeyArgs = e, sender = sender };
            ApplyPortEditForward(ref args);
        }

        private void HandleInsertKey(object sender, KeyEventArgs e)
        {
            var args = new KeyDownArgs { Owner = this, KeyArgs = e, sender = sender };
            ApplyPortEditBackward(ref args);
        }

        private void HandleClearKey(object sender, KeyEventArgs e)
        {
            var args = new KeyDownArgs { Owner = this, KeyArgs = e, sender = sender };
            OnKeyDown(ref args);
        }

        private ObservableCollection<TimeCharterPortItem> TimeCharterPortItems => PortItems;

        /// <summary>
        /// After a row move the rows are drawn again from <paramref name="items" />.
        /// </summary>
        private void FlushTimeCharterPortItems(IEnumerable<TimeCharterPortItem> items) => gcGridControl.RefreshData();

        private object GetColumnValue(GridColumn column) => gcGridControl.GetCellValue(tvTableView.FocusedRowHandle, column);

        private void UpdatePortValue(object value) => SetCurrentCellValue(value);

        /// <summary>
        /// An edited port value (distance, speed, port idle, a time) tells the workbook that the
        /// sheet changed, so it has changes to save.
        /// </summary>
        private void TvTableView_CellValueChanged(object sender, CellValueChangedEventArgs e) => ViewModel?.RaiseSheetUpdated();

        private void OnBeforePortChanging(EditValueChangingEventArgs e) => portChangingHandler?.Invoke(this, e);

        private bool HasColumnValue(GridColumn column, int rowHandle) => gcGridControl.GetCellValue(rowHandle, column) != null;

        /// <summary>
        /// The laytime combo box closed: the grid takes the focus back.
        /// </summary>
        private void RaiseLaytimeFlagChanged(bool isOpen)
        {
            if (!isOpen)
                gcGridControl.Focus();
        }

        /// <summary>
        /// Linking to a port that is already linked is asked first.
        /// </summary>
        private string GetLaytimeButtonMsg(TimeCharterPortItem focusedItem, TimeCharterPortItem nextItem) =>
            focusedItem != null && nextItem != null && nextItem.IsLinked ? string.Format(PortControleResources.PortLinkConfirm, nextItem.SyncId) : null;

        private void RefreshLinkState() => gcGridControl.RefreshData();
    }
}
