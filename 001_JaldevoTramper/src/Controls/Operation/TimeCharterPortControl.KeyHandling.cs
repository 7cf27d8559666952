/*
 * Keyboard handling for the time-charter port grid. Depending on the focused column and whether a
 * cell editor is open, a key either opens the editor, passes the key to the arrival or departure
 * handler, clears the cell, or moves focus. Port-to-port moves shift the focused row handle by
 * five, and the Tab-style moves also wrap to the first or last visible column. Every method reads
 * and writes the grid's shared state: focused row handle, current column and active editor. Each
 * port check re-reads the port list through PortItemsReader, so it sees the list as it is at that
 * moment.
 */
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Utils;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class TimeCharterPortControl : UserControl
    {
        /// <summary>
        /// With no editor open, a key on the arrival or departure cell is always consumed. It opens
        /// the editor when that time may be typed, and otherwise goes to the matching
        /// changed-handler. With an editor open, the key moves focus down one row to a chosen
        /// column, unless focus is on the port or rotation-type column or already on the last row.
        /// </summary>
        private void ProcessKeyDown(ref TimeCharterPortControl.KeyDownArgs a)
        {
            BaseEdit activeEditor = this.tvTableView.ActiveEditor;
            if (activeEditor == null)
            {
                if (this.gcGridControl.CurrentColumn == this.gcArrival)
                {
                    int index = this.gcGridControl.GetListIndexByRowHandle(this.tvTableView.FocusedRowHandle);
                    // ElementAtOrDefault returns null for an index outside the list, and the
                    // checks below then receive a null item.
                    TimeCharterPortItem item = System.Linq.Enumerable.ElementAtOrDefault(PortItemsReader.Read(this), index);
                    // A null or empty list counts as not locked, because `?.IsLocked != true`
                    // holds for null.
                    if (FirstPortCheck.IsAfterFirstPort(PortItemsReader.Read(this), item) && PortItemsReader.Read(this)?.LastOrDefault()?.IsLocked != true)
                    {
                        this.tvTableView.ShowEditor();
                    }
                    else
                    {
                        this.ArrivalChangedHandler?.Invoke(this, a.KeyArgs);
                    }
                    a.KeyArgs.Handled = true;
                    return;
                }
                if (this.gcGridControl.CurrentColumn == this.gcDeparture)
                {
                    int index = this.gcGridControl.GetListIndexByRowHandle(this.tvTableView.FocusedRowHandle);
                    TimeCharterPortItem item = System.Linq.Enumerable.ElementAtOrDefault(PortItemsReader.Read(this), index);
                    // Departure is typed only for ports before the last one, and only when its
                    // departure is not fixed. Otherwise the departure handler decides what to do.
                    if (PortItemEqualityCheck.IsBeforeLastPort(PortItemsReader.Read(this), item) && item?.IsDepartureFixed != true)
                    {
                        this.tvTableView.ShowEditor();
                    }
                    else
                    {
                        this.DepartureChangedHandler?.Invoke(this, a.KeyArgs);
                    }
                    a.KeyArgs.Handled = true;
                }
                // Keys on other columns are not marked handled while no editor is open, so the
                // grid's default handling still applies.
                return;
            }

            if (this.tvTableView.ActiveEditor == null)
            {
                this.tvTableView.RaiseFocusChanged(a.KeyArgs, this, this.FocusChangedHandler);
            }
            // A key already handled by the focus-changed handler stops here, as does a key on the
            // port or rotation-type column.
            if (a.KeyArgs.Handled || this.gcGridControl.CurrentColumn == this.gcPort || this.gcGridControl.CurrentColumn == this.gcRotationType)
            {
                return;
            }
            // On the last row, or with no rows, focus stays put and the key is left unhandled.
            if (!(this.tvTableView.FocusedRowHandle < this.tvTableView.GetRowCount() - 1) || (this.tvTableView.HasRows() == false))
            {
                return;
            }
            this.tvTableView.FocusedRowHandle = this.tvTableView.FocusedRowHandle + 1;
            // After moving down a row, focus goes to port idle if it can take focus, otherwise to
            // port, and sea is the fallback without a check.
            if (ColumnFocusCheck.CanFocus(this.gcPortIdle))
            {
                this.gcGridControl.CurrentColumn = this.gcPortIdle;
            }
            else if (ColumnFocusCheck.CanFocus(this.gcPort))
            {
                this.gcGridControl.CurrentColumn = this.gcPort;
            }
            else
            {
                this.gcGridControl.CurrentColumn = this.gcSea;
            }
            a.KeyArgs.Handled = true;
        }

        /// <summary>
        /// Clears or resets the focused cell when no editor is open. A column whose AllowEditing is
        /// False is left alone, while a null column falls to Default and does not block. Per-column
        /// behaviour: port deletes the port; consumption options and routing point do nothing;
        /// arrival and departure recalculate dates in the view model instead of clearing; rotation
        /// type is cleared only for rows without a port; any other column is set to null.
        /// </summary>
        private void ProcessCellValueEdit(ref TimeCharterPortControl.KeyDownArgs a)
        {
            if (this.tvTableView.ActiveEditor != null)
            {
                return;
            }
            if ((this.gcGridControl.CurrentColumn?.AllowEditing ?? DefaultBoolean.Default) == DefaultBoolean.False)
            {
                return;
            }

            if (this.gcGridControl.CurrentColumn == this.gcPort)
            {
                this.DeletePort(a.sender, a.KeyArgs);
            }
            else if (this.gcGridControl.CurrentColumn == this.gcPortConsumptionOption
                || this.gcGridControl.CurrentColumn == this.gcSpeedConsumptionOption
                || this.gcGridControl.CurrentColumn == this.gcRoutingPoint)
            {
                // This return, and the guarded returns below, skip setting Handled and refreshing
                // the row, so the key stays unhandled.
                return;
            }
            else if (this.gcGridControl.CurrentColumn == this.gcArrival)
            {
                int index = this.gcGridControl.GetListIndexByRowHandle(this.tvTableView.FocusedRowHandle);
                TimeCharterPortItem item = System.Linq.Enumerable.ElementAtOrDefault(PortItemsReader.Read(this), index);
                // Uses the same conditions as the arrival branch of ProcessKeyDown, so only a cell
                // that could be edited there is recalculated here.
                if (!FirstPortCheck.IsAfterFirstPort(PortItemsReader.Read(this), item) || PortItemsReader.Read(this)?.LastOrDefault()?.IsLocked == true)
                {
                    return;
                }
                (this.DataContext as TimeCharterVM)?.CalcDateForList(default(DateTime?));
            }
            else if (this.gcGridControl.CurrentColumn == this.gcDeparture)
            {
                int index = this.gcGridControl.GetListIndexByRowHandle(this.tvTableView.FocusedRowHandle);
                TimeCharterPortItem item = System.Linq.Enumerable.ElementAtOrDefault(PortItemsReader.Read(this), index);
                if (!PortItemEqualityCheck.IsBeforeLastPort(PortItemsReader.Read(this), item) || item?.IsDepartureFixed == true)
                {
                    return;
                }
                (this.DataContext as TimeCharterVM)?.PlusDateForList(default(DateTime?));
            }
            else if (this.gcGridControl.CurrentColumn == this.gcRotationType)
            {
                // Rotation type is cleared only while the row's port cell is empty.
                if (this.gcGridControl.GetCellValue(this.gcGridControl.View.FocusedRowHandle, this.gcPort) != null)
                {
                    return;
                }
                this.gcGridControl.SetCellValue(this.gcGridControl.View.FocusedRowHandle, this.gcRotationType, null);
            }
            else
            {
                this.gcGridControl.SetCellValue(this.tvTableView.FocusedRowHandle, this.gcGridControl.CurrentColumn, null);
            }

            // Refreshing the row repaints the cleared or recalculated values.
            a.KeyArgs.Handled = true;
            this.gcGridControl.RefreshRow(this.tvTableView.FocusedRowHandle);
        }

        /// <summary>
        /// Moves focus five row handles down while no editor is open. For the last port, the move
        /// is allowed only if the item is a valid listed port and all earlier ports are valid. The
        /// row handle is not range-checked here.
        /// </summary>
        private void MoveNextPort(ref TimeCharterPortControl.KeyDownArgs a)
        {
            if (this.tvTableView.ActiveEditor != null)
            {
                return;
            }
            TimeCharterPortItem item = this.gcGridControl.CurrentItem as TimeCharterPortItem;
            if (item == null)
            {
                return;
            }
            if (!PortItemEqualityCheck.IsBeforeLastPort(PortItemsReader.Read(this), item))
            {
                if (!ListedPortCheck.IsValidListedPort(PortItemsReader.Read(this), item))
                {
                    return;
                }
                if (!InsertAllowedChecker.AreEarlierPortsValid(PortItemsReader.Read(this), item))
                {
                    return;
                }
            }
            this.tvTableView.FocusedRowHandle = this.tvTableView.FocusedRowHandle + 5;
            a.KeyArgs.Handled = true;
        }

        /// <summary>
        /// Moves focus five row handles up, unless the current item is the first port.
        /// </summary>
        private void MovePreviousPort(ref TimeCharterPortControl.KeyDownArgs a)
        {
            if (this.tvTableView.ActiveEditor != null)
            {
                return;
            }
            TimeCharterPortItem item = this.gcGridControl.CurrentItem as TimeCharterPortItem;
            if (item == null)
            {
                return;
            }
            if (!FirstPortCheck.IsAfterFirstPort(PortItemsReader.Read(this), item))
            {
                return;
            }
            this.tvTableView.FocusedRowHandle = this.tvTableView.FocusedRowHandle - 5;
            a.KeyArgs.Handled = true;
        }

        /// <summary>
        /// Forward wrap from the last column: it passes the same checks as MoveNextPort, moves five
        /// rows down and focuses the first visible column. Unlike MoveNextPort, it does not check
        /// for an open editor.
        /// </summary>
        private void ApplyPortEditForward(ref TimeCharterPortControl.KeyDownArgs a)
        {
            TimeCharterPortItem item = this.gcGridControl.CurrentItem as TimeCharterPortItem;
            if (item == null)
            {
                return;
            }
            if (!LastColumnCheck.IsLastColumnFocused(this.tvTableView))
            {
                return;
            }
            if (!PortItemEqualityCheck.IsBeforeLastPort(PortItemsReader.Read(this), item))
            {
                if (!ListedPortCheck.IsValidListedPort(PortItemsReader.Read(this), item))
                {
                    return;
                }
                if (!InsertAllowedChecker.AreEarlierPortsValid(PortItemsReader.Read(this), item))
                {
                    return;
                }
            }
            this.tvTableView.FocusedRowHandle = this.tvTableView.FocusedRowHandle + 5;
            this.gcGridControl.CurrentColumn = this.tvTableView.VisibleColumns.FirstOrDefault();
            a.KeyArgs.Handled = true;
        }

        /// <summary>
        /// Backward wrap from the first column of any port after the first: it moves five rows up
        /// and focuses the last visible column.
        /// </summary>
        private void ApplyPortEditBackward(ref TimeCharterPortControl.KeyDownArgs a)
        {
            TimeCharterPortItem item = this.gcGridControl.CurrentItem as TimeCharterPortItem;
            if (item == null)
            {
                return;
            }
            if (!FirstPortCheck.IsAfterFirstPort(PortItemsReader.Read(this), item))
            {
                return;
            }
            if (!FirstColumnCheck.IsFirstColumnFocused(this.tvTableView))
            {
                return;
            }
            this.tvTableView.FocusedRowHandle = this.tvTableView.FocusedRowHandle - 5;
            this.gcGridControl.CurrentColumn = this.tvTableView.VisibleColumns.LastOrDefault();
            a.KeyArgs.Handled = true;
        }

        /// <summary>
        /// Both branches forward the key to RaiseFocusChanged, so Tab and every other key are
        /// treated alike.
        /// </summary>
        private void OnKeyDown(ref TimeCharterPortControl.KeyDownArgs a)
        {
            if (a.KeyArgs.Key == Key.Tab)
            {
                this.tvTableView.RaiseFocusChanged(a.KeyArgs, this, this.FocusChangedHandler);
                return;
            }
            this.tvTableView.RaiseFocusChanged(a.KeyArgs, this, this.FocusChangedHandler);
        }

        /// <summary>
        /// Reads the given column in the focused row and returns it as text, for example an int
        /// cell holding 42 gives "42". An empty cell gives null rather than an empty string.
        /// </summary>
        private string GetSyncId(GridColumn syncIdColumn)
        {
            object cellValue = this.gcGridControl.GetCellValue(this.tvTableView.FocusedRowHandle, syncIdColumn);
            if ((cellValue == null ? 0 : 1) == 0)
            {
                return null;
            }

            return Convert.ToString(cellValue);
        }

        #region List Helpers

        /// <summary>
        /// Returns null unless ItemsSource is an ObservableCollection of port items.
        /// </summary>
        private TimeCharterPortItem FindLastPortItem()
        {
            ObservableCollection<TimeCharterPortItem> items = this.gcGridControl.ItemsSource as ObservableCollection<TimeCharterPortItem>;
            if (items == null)
            {
                return null;
            }
            // Takes the last item that matches the filter. If that item is the add-port item,
            // it is replaced by another item chosen from the list.
            TimeCharterPortItem port = items.LastOrDefault(p => p.IsValid);
            if (port != null && port.IsAddPortItem())
            {
                // IndexOf finds the item's first position, and the item just before it is taken.
                // If the add-port item is first, index -1 makes ElementAtOrDefault return null.
                port = items.ElementAtOrDefault(items.IndexOf(port) - 1);
            }
            return port;
        }

        #endregion

        /// <summary>
        /// Holds shared static delegate fields plus a single Instance used to call the instance
        /// predicate.
        /// </summary>
        internal sealed class PredicateCache
        {
            public static Func<TimeCharterPortItem, bool> TimeCharterPortSecondFilter;
            public static Func<TimeCharterPortItem, bool> TimeCharterPortThirdFilter;
            public static Func<PortSupplyItem, bool> PortSupplyFilterA;
            public static Func<PortBunkerItem, bool> PortBunkerFilterA;
            public static Func<PortSupplyItem, bool> PortSupplyFilterB;
            public static Func<PortBunkerItem, bool> PortBunkerFilterB;
            public static Func<PortSupplyItem, bool> PortSupplyFilterC;
            public static Func<PortBunkerItem, bool> PortBunkerFilterC;
            public static Func<PortSupplyItem, bool> PortSupplyFilterD;
            public static Func<PortBunkerItem, bool> PortBunkerFilterD;
            public static readonly PredicateCache Instance = new PredicateCache();

            /// <summary>
            /// A port item passes unless it is the add-port item.
            /// </summary>
            internal bool IsPortItemValid(TimeCharterPortItem i)
            {
                return !i.IsAddPortItem();
            }

            /// <summary>
            /// Each of the four supply predicates only tests for null, so any non-null supply item
            /// passes all of them.
            /// </summary>
            internal static bool IsPortSupplyAvailable(PortSupplyItem i)
            {
                return i != null;
            }

            internal static bool IsPortSupplyPending(PortSupplyItem i)
            {
                return i != null;
            }

            internal static bool IsPortSupplyLoaded(PortSupplyItem i)
            {
                return i != null;
            }

            internal static bool IsPortSupplyReady(PortSupplyItem i)
            {
                return i != null;
            }
        }

        /// <summary>
        /// Owner and rowHandle must be set before ApplyCellAppearance runs, because it reads the
        /// row through them.
        /// </summary>
        internal sealed class CellAppearanceHandler
        {
            public TimeCharterPortControl Owner;
            public int rowHandle;

            internal void ApplyCellAppearance(GridColumn c)
            {
                // Focus is allowed whenever a row object exists at the handle.
                c.AllowFocus = this.Owner.gcGridControl.GetRow(this.rowHandle) != null;
                // Editing needs a TimeCharterVM DataContext that is not read-only and an unlocked
                // port item. A missing view model gives null, which does not equal false, so the
                // cell becomes non-editable.
                bool editable = (this.Owner.DataContext as TimeCharterVM)?.IsReadOnly == false && this.Owner.gcGridControl.GetRow(this.rowHandle) is TimeCharterPortItem item && !item.IsLocked;
                c.AllowEditing = editable ? DefaultBoolean.True : DefaultBoolean.False;
            }
        }

        internal struct CellAppearanceArgs
        {
            public TimeCharterPortControl Owner;
            public CustomCellAppearanceEventArgs CellArgs;
            public TimeCharterPortItem item;
        }

        /// <summary>
        /// Passed by ref to the key handlers. KeyArgs is an event-args object, so setting Handled
        /// on it marks the grid's own event.
        /// </summary>
        internal struct KeyDownArgs
        {
            public TimeCharterPortControl Owner;
            public KeyEventArgs KeyArgs;
            public object sender;
        }

        /// <summary>
        /// Pairs the owning control with a sync id, such as the text GetSyncId returns.
        /// </summary>
        internal struct PortSyncState
        {
            public TimeCharterPortControl Owner;
            public string syncId;
        }
    }
}
