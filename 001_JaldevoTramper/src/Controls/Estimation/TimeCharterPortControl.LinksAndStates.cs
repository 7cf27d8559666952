/*
 * Handles the port grid's link and unlink actions, row filtering, column edit states and keyboard
 * moves between rows. Linking reads the focused row and the row below it, asks for confirmation
 * only when the lower port has parameters that will be ignored, then raises the row-changed
 * handler, closes the editor and refreshes port state. Unlinking follows the same
 * close-and-refresh path, whether it starts from the button or from a confirmed click on the port
 * idle cell of the first row. The nested helpers hold the owning control so they can set per-row
 * column editability and move focus to the next row after the last editable column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using DevExpress.Utils;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class TimeCharterPortControl : UserControl
    {
        // [Focused Port Sync ID]
        static TimeCharterPortControl()
        {
            // Registered once for the type, so every instance shares the property, and each change
            // goes through FocusedPortSyncIdChanged.
            FocusedPortSyncIdProperty =
                        DependencyProperty.Register(nameof(FocusedPortSyncId), typeof(string), typeof(TimeCharterPortControl),
                                                    new PropertyMetadata(FocusedPortSyncIdChanged));
        }

        /// <summary>
        /// Looks the port up by the tag's syncId and returns null when none matches; a match that
        /// still needs a port is replaced by whatever RelinkTail returns.
        /// </summary>
        private TimeCharterPortItem ResolvePortItem(ref BorderState tag)
        {
            TimeCharterPortItem item = this.PortSchedule.FindPortItem(tag.syncId);
            if (item != null && item.IsPortNeeded)
            {
                item = this.PortSchedule.RelinkTail(item);
            }

            return item;
        }

        private bool IsValidRowHandle(int rowHandle, ref BorderState tag)
        {
            // Accepts handles from zero up to one less than the visible row count, so with 5
            // visible rows only 0 to 4 pass.
            return rowHandle >= 0 && rowHandle < this.gcGridControl.VisibleRowCount;
        }

        private string GetCellSyncId(GridColumn syncIdColumn)
        {
            // Reads the focused row's value from the given column; a missing value gives null
            // rather than an empty string.
            object value = this.gcGridControl.GetCellValue(this.tvTableView.FocusedRowHandle, syncIdColumn);
            if (value == null)
            {
                return null;
            }

            return value.ToString();
        }

        private void GcGridControl_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            TimeCharterPortItem item = (TimeCharterPortItem)this.gcGridControl.GetRowByListIndex(e.ListSourceRowIndex);
            // Rows whose port is still needed are hidden; setting Handled makes the grid use this
            // result in place of its own filtering.
            e.Visible = item.IsPortNeeded == false;
            e.Handled = true;
        }

        private void BtnLink_Click(object sender, RoutedEventArgs e)
        {
            // While over the drag area, a warning is shown and nothing else runs, so no handler is
            // raised.
            if (this.ViewModel.IsOverDragArea)
            {
                this.ShowWarning("");
                return;
            }

            // The link request is raised before the rows are read or any confirmation is asked.
            if (this.linkRequested != null)
            {
                this.linkRequested(this, e);
            }

            TimeCharterPortItem curPortItem, prePortItem;
            curPortItem = (TimeCharterPortItem)this.gcGridControl.GetRow(this.tvTableView.FocusedRowHandle);
            // The row below the focused one is the port being linked to; on the last visible row
            // this fetch has no row to return, and no question is built.
            prePortItem = (TimeCharterPortItem)this.gcGridControl.GetRow(this.tvTableView.FocusedRowHandle + 1);

            // No next row, or no ignored parameters, leaves hintMsg null and the link goes ahead
            // without a question.
            string hintMsg = prePortItem == null ? null : GetLinkAskMsg(curPortItem, prePortItem);

            if (hintMsg != null && !this.Confirm(hintMsg))
            {
                return;
            }

            if (this.gridRowChangedHandler != null)
            {
                this.gridRowChangedHandler(this, e);
            }

            this.tvTableView.CloseEditor();

            this.RefreshPortState();
        }

        /// <summary>
        /// Builds two groups of labels from the lower port; each non-empty group adds a heading
        /// line, its labels joined, and a blank line. SeaMargin above 2 goes to the first group
        /// when the upper row is the startup port and to the second group otherwise. For example,
        /// PortIdle 3 and SeaMargin 3 under a non-startup port give two blocks, one for each label.
        /// The result is null when both groups are empty.
        /// </summary>
        private string GetLinkAskMsg(TimeCharterPortItem topPortItem, TimeCharterPortItem subPortItem)
        {
            string hintMsg = null;
            List<string> conflicts = new List<string>();

            // A reference comparison against the hire item's startup port.
            bool isTopPort = topPortItem == this.ViewModel.Estimation.HireItem.StartupPort;
            if (subPortItem.ArrivalDate != subPortItem.OriginalArrivalDate
                || subPortItem.DepartureDate != subPortItem.OriginalDepartureDate)
            {
                conflicts.Add("預期日期");
            }

            if (subPortItem.PortIdle > 2)
            {
                conflicts.Add("在港时长");
            }

            if (isTopPort)
            {
                if (subPortItem.SeaMargin > 2)
                {
                    conflicts.Add("时长缓冲");
                }
            }

            if (conflicts.Count > 0)
            {
                // Appending to a null string treats it as empty, so the first block starts the
                // message.
                hintMsg += $"以下参数预设不被使用：{Environment.NewLine}{string.Join("、", conflicts)}。{Environment.NewLine}{Environment.NewLine}";
            }

            // Cleared so the second group starts empty.
            conflicts.Clear();

            if (!isTopPort)
            {
                if (subPortItem.SeaMargin > 2)
                {
                    conflicts.Add("时长缓冲");
                }
            }

            if (conflicts.Count > 0)
            {
                hintMsg += $"以下参数预设不被使用：{Environment.NewLine}{string.Join("、", conflicts)}。{Environment.NewLine}{Environment.NewLine}";
            }

            if (hintMsg is null)
            {
                return null;
            }

            return
                "联动该港口将会发生以下操作方式：" + Environment.NewLine + Environment.NewLine +
                hintMsg;
        }

        private void BtnUnlink_Click(object sender, RoutedEventArgs e)
        {
            this.RaiseUnlinkClick(e);
        }

        /// <summary>
        /// Shared by the unlink button and the cell click: the handler runs first, then the editor
        /// is closed and port state is refreshed.
        /// </summary>
        private void RaiseUnlinkClick(EventArgs e)
        {
            if (this.portUnlinkHandler != null)
            {
                this.portUnlinkHandler(this, e);
            }

            this.tvTableView.CloseEditor();

            this.RefreshPortState();
        }

        private void GcGridControl_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            TableViewHitInfo hitInfo = this.tvTableView.CalcHitInfo(e.OriginalSource as DependencyObject);
            // Only a click inside a row cell of the port idle column on the first row handle can
            // unlink.
            if (!hitInfo.InRowCell || hitInfo.Column != this.gcPortIdle || hitInfo.RowHandle != 0)
            {
                return;
            }

            TimeCharterPortItem timeCharterPortItem = this.gcGridControl.GetRow(hitInfo.RowHandle) as TimeCharterPortItem;
            // The row must also be a linked port and the user must confirm; otherwise the click
            // goes through to the grid.
            if (timeCharterPortItem == null ||
                !this.PortSchedule.IsLinkedPort(timeCharterPortItem) ||
                !this.Confirm(""))
            {
                return;
            }

            // The click is consumed before unlinking so the grid does not also open an editor on
            // the cell; the clicked row is focused, as the unlink takes the focused port.
            e.Handled = true;
            this.tvTableView.FocusedRowHandle = hitInfo.RowHandle;
            this.RaiseUnlinkClick(e);
            var tv = this.tvTableView;
            // After the unlink, focus moves one row down with the port idle column current.
            tv.FocusedRowHandle = tv.FocusedRowHandle + 1;
            this.gcGridControl.CurrentColumn = this.gcPortIdle;
        }

        /// <summary>
        /// Closes the editor and cancels the pending value change so the edit is dropped.
        /// </summary>
        private void CancelChanging(EditValueChangingEventArgs e)
        {
            this.tvTableView.CloseEditor();
            e.IsCancel = true;
            e.Handled = true;
        }

        #region 事件处理

        private void TvTableView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Divides the view height by one more than the visible row count, so 300 units and 5
            // rows give 50, and zero rows give the whole height with no division by zero; this is
            // computed before the link buttons are updated.
            this.rowHeight = this.tvTableView.ActualHeight / (this.gcGridControl.VisibleRowCount + 1);
            this.UpdateLinkButtons();
        }

        #endregion

        [Serializable]
        internal sealed class PortFilterCache
        {
            /// <summary>
            /// Static fields are shared by every instance, and Instance is created once.
            /// </summary>
            public static Func<TimeCharterPortItem, bool> PortFilter;
            public static Func<TimeCharterPortItem, bool> ItemPredicate;
            public static readonly PortFilterCache Instance = new PortFilterCache();

            internal bool IsUnassigned(TimeCharterPortItem item)
            {
                // The same test the row filter uses to keep a row visible.
                return item.IsPortNeeded == false;
            }
        }

        internal sealed class ColumnState
        {
            public TimeCharterPortControl Owner;
            public int rowHandle;

            /// <summary>
            /// Read-only comes from IsCellReadOnly for the stored row, while editing is allowed
            /// only when the view model is editable and CanEditCell agrees for that row.
            /// </summary>
            internal void ApplyColumnState(GridColumn column)
            {
                column.ReadOnly = this.Owner.IsCellReadOnly(column, this.rowHandle);
                bool editable = this.Owner.ViewModel.IsEditable && this.Owner.CanEditCell(column, this.rowHandle);
                column.AllowEditing = editable ? DefaultBoolean.True : DefaultBoolean.False;
            }
        }

        internal sealed partial class KeyHandlerState
        {
            public TimeCharterPortControl Owner;
            public KeyEventArgs e;
            public object sender;

            /// <summary>
            /// With no active editor, the arrival and departure columns open their editor and take
            /// the key; no other column reacts. With an editor open, focus moves down one row only
            /// from the last navigable column, and only when the key is unhandled, the column is
            /// not port or rotation type, and there is no validation error. The new current column
            /// is port idle if visible, else port, else sea.
            /// </summary>
            internal void NavigateOnKey()
            {
                BaseEdit activeEditor = this.Owner.tvTableView.ActiveEditor;
                if (activeEditor == null)
                {
                    if (this.Owner.gcGridControl.CurrentColumn == this.Owner.gcArrival
                        || this.Owner.gcGridControl.CurrentColumn == this.Owner.gcDeparture)
                    {
                        this.Owner.tvTableView.ShowEditor();
                        this.e.Handled = true;
                    }

                    return;
                }

                if (!this.Owner.tvTableView.IsKeyboardFocusWithin)
                {
                    this.CloseEditor();
                }

                // When no visible column is navigable, LastOrDefault gives null and the check is
                // true only if no column is current.
                bool isLastColumn = this.Owner.gcGridControl.CurrentColumn == this.Owner.tvTableView.VisibleColumns.LastOrDefault(this.IsNavigableColumn);
                if (this.e.Handled
                    || this.Owner.gcGridControl.CurrentColumn == this.Owner.gcPort
                    || this.Owner.gcGridControl.CurrentColumn == this.Owner.gcRotationType
                    || !isLastColumn
                    || this.Owner.tvTableView.HasValidationError)
                {
                    return;
                }

                var view = this.Owner.tvTableView;
                view.FocusedRowHandle = view.FocusedRowHandle + 1;
                if (this.Owner.gcPortIdle.Visible)
                {
                    this.Owner.gcGridControl.CurrentColumn = this.Owner.gcPortIdle;
                }
                else if (this.Owner.gcPort.Visible)
                {
                    this.Owner.gcGridControl.CurrentColumn = this.Owner.gcPort;
                }
                else
                {
                    this.Owner.gcGridControl.CurrentColumn = this.Owner.gcSea;
                }

                this.e.Handled = true;
            }

            /// <summary>
            /// Arrival and departure never count as navigable, even when editable, because they
            /// open their editor by key instead.
            /// </summary>
            internal bool IsNavigableColumn(GridColumn column)
            {
                return column.AllowEditing == DefaultBoolean.True
                    && column != this.Owner.gcArrival
                    && column != this.Owner.gcDeparture;
            }
        }
    }
}
