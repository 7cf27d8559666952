// Stand-in for DevExpress DataControlBase: nothing is drawn. The rows are the items of ItemsSource
// in their order, less those that GridControl.CustomRowFilter hides (under a tree list view, its
// nodes, parents before children); a row handle is the row's index, a list index the item's index
// in ItemsSource. The row, cell, focus and selection members answer from those rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Grid
{
    public class DataControlBase : Control
    {
        private bool syncing;
        private int raisedHandle = InvalidRowHandle;
        private object raisedItem;
        private object raisedSelectedItem;
        private int dataUpdateLocks;

        public DataControlBase()
        {
            SetCurrentValue(SelectedItemsProperty, new ObservableCollection<object>());
            DataController = new DevExpress.Data.DataController(FindRow);
        }

        /// <summary>The view that shows the rows (GridControl.View, TreeListControl.View).</summary>
        internal virtual DataViewBase ActiveView => null;

        /// <summary>Columns added to the grid know it (for their View and FieldType).</summary>
        internal void OnColumnsChanged(NotifyCollectionChangedEventArgs e)
        {
            foreach (ColumnBase column in e.OldItems ?? new ArrayList())
            {
                column.OwnerControl = null;
            }
            foreach (ColumnBase column in e.NewItems ?? ColumnsCore.ToList())
            {
                column.OwnerControl = this;
            }
        }

        /// <summary>The columns shown, in their visible order.</summary>
        internal virtual IEnumerable<ColumnBase> ColumnsCore => Enumerable.Empty<ColumnBase>();

        internal IList<ColumnBase> VisibleColumnsCore =>
            ColumnsCore.Where(column => column.Visible).Select((column, index) => (column, index))
                .OrderBy(pair => pair.column.VisibleIndex < 0 ? int.MaxValue : pair.column.VisibleIndex).ThenBy(pair => pair.index)
                .Select(pair => pair.column).ToList();

        /// <summary>The items of ItemsSource, read anew on each call (a DataTable gives its rows).</summary>
        internal IList GetItems()
        {
            object source = ItemsSource;
            if (source is IListSource listSource)
            {
                source = listSource.GetList();
            }
            if (source is IList list)
            {
                return list;
            }
            return source is IEnumerable items && !(source is string) ? new ArrayList(items.Cast<object>().ToList()) : new ArrayList();
        }

        /// <summary>All rows by row handle: the items that the row filter shows, or under a tree list view the contents of all its nodes.</summary>
        internal IList GetRows()
        {
            if (ActiveView is TreeListView tree)
            {
                return tree.GetAllNodes().Select(node => node.Content).ToList();
            }
            var items = GetItems();
            return RowsFiltered ? items.Cast<object>().Where((item, listIndex) => IsRowShown(listIndex)).ToList() : items;
        }

        /// <summary>Whether a handler hides rows (GridControl.CustomRowFilter); a row handle then counts the rows shown only.</summary>
        internal virtual bool FiltersRows => false;

        /// <summary>Whether the row filter shows the item at a list index.</summary>
        internal virtual bool IsRowShown(int listIndex) => true;

        private bool RowsFiltered => FiltersRows && !(ActiveView is TreeListView);

        /// <summary>The rows shown, by visible index: the items, or the nodes whose parents are all expanded.</summary>
        internal IList GetVisibleRows() => ActiveView is TreeListView tree ? tree.GetVisibleNodes().Select(node => node.Content).ToList() : GetRows();

        public IList VisibleItems => new ArrayList(GetVisibleRows());
        /// <summary>The item at a list index of ItemsSource, shown or not (under a tree list view, the node's content).</summary>
        public object GetRowByListIndex(int listSourceRowIndex)
        {
            var items = ActiveView is TreeListView ? GetRows() : GetItems();
            return listSourceRowIndex >= 0 && listSourceRowIndex < items.Count ? items[listSourceRowIndex] : null;
        }
        public int FindRowByValue(string fieldName, object value)
        {
            var rows = GetRows();
            for (int i = 0; i < rows.Count; i++)
            {
                if (TryGetFieldValue(rows[i], fieldName, out object cell) && Equals(cell, value))
                {
                    return i;
                }
            }
            return InvalidRowHandle;
        }
        public int FindRow(object value)
        {
            int index = value == null ? -1 : GetRows().IndexOf(value);
            return index < 0 ? InvalidRowHandle : index;
        }
        /// <summary>
        /// The body is empty in this stub, while DevExpress updates the given row's display from
        /// its data. Here nothing is drawn, so the call changes nothing.
        /// </summary>
        public void RefreshRow(int rowHandle) { }
        public object GetFocusedRowCellValue(string fieldName) => GetCellValue(FocusedRowHandleCore, fieldName);
        public object GetFocusedRowCellValue(ColumnBase column) => GetCellValue(FocusedRowHandleCore, column);
        /// <summary>
        /// The body is empty in this stub, while DevExpress recalculates the grid's total
        /// summaries. No summary is computed or changed here.
        /// </summary>
        public void UpdateTotalSummary() { }
        /// <summary>
        /// The six layout methods here have empty bodies in this stub. DevExpress writes the grid's
        /// layout as XML to the file or stream, or reads such XML back and applies it. Here nothing
        /// is written or read, and a restore leaves the columns and settings as they already were.
        /// </summary>
        public void SaveLayoutToXml(string path) { }
        public void SaveLayoutToXml(System.IO.Stream stream) { }
        public void RestoreLayoutFromXml(string path) { }
        public void RestoreLayoutFromXml(System.IO.Stream stream) { }
        public void SaveLayoutToStream(System.IO.Stream stream) { }
        public void RestoreLayoutFromStream(System.IO.Stream stream) { }
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = -2147483647;
        public const int AutoFilterRowHandle = -2147483646;
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(nameof(ItemsSource), typeof(object), typeof(DataControlBase), new PropertyMetadata(default(object), (d, e) => ((DataControlBase)d).OnItemsSourceChanged(e.OldValue, e.NewValue)));
        public object ItemsSource { get => GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(nameof(SelectedItem), typeof(object), typeof(DataControlBase), new PropertyMetadata(default(object), (d, e) => ((DataControlBase)d).OnSelectedItemChanged(e.NewValue)));
        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
        public static readonly DependencyProperty CurrentItemProperty = DependencyProperty.Register(nameof(CurrentItem), typeof(object), typeof(DataControlBase), new PropertyMetadata(default(object), (d, e) => ((DataControlBase)d).OnCurrentItemChanged(e.NewValue)));
        public object CurrentItem { get => GetValue(CurrentItemProperty); set => SetValue(CurrentItemProperty, value); }
        public static readonly DependencyProperty CurrentColumnProperty = DependencyProperty.Register(nameof(CurrentColumn), typeof(ColumnBase), typeof(DataControlBase), new PropertyMetadata(default(ColumnBase), (d, e) => ((DataControlBase)d).RaiseEvent(new CurrentColumnChangedEventArgs { RoutedEvent = CurrentColumnChangedEvent })));
        public ColumnBase CurrentColumn { get => (ColumnBase)GetValue(CurrentColumnProperty); set => SetValue(CurrentColumnProperty, value); }
        public static readonly DependencyProperty SelectionModeProperty = DependencyProperty.Register(nameof(SelectionMode), typeof(MultiSelectMode), typeof(DataControlBase), new PropertyMetadata(default(MultiSelectMode)));
        public MultiSelectMode SelectionMode { get => (MultiSelectMode)GetValue(SelectionModeProperty); set => SetValue(SelectionModeProperty, value); }
        public static readonly DependencyProperty AutoGenerateColumnsProperty = DependencyProperty.Register(nameof(AutoGenerateColumns), typeof(AutoGenerateColumnsMode), typeof(DataControlBase), new PropertyMetadata(default(AutoGenerateColumnsMode)));
        public AutoGenerateColumnsMode AutoGenerateColumns { get => (AutoGenerateColumnsMode)GetValue(AutoGenerateColumnsProperty); set => SetValue(AutoGenerateColumnsProperty, value); }
        public static readonly DependencyProperty EnableSmartColumnsGenerationProperty = DependencyProperty.Register(nameof(EnableSmartColumnsGeneration), typeof(bool), typeof(DataControlBase), new PropertyMetadata(default(bool)));
        public bool EnableSmartColumnsGeneration { get => (bool)GetValue(EnableSmartColumnsGenerationProperty); set => SetValue(EnableSmartColumnsGenerationProperty, value); }
        public static readonly DependencyProperty AutoGenerateRowDataProperty = DependencyProperty.Register(nameof(AutoGenerateRowData), typeof(bool), typeof(DataControlBase), new PropertyMetadata(default(bool)));
        public bool AutoGenerateRowData { get => (bool)GetValue(AutoGenerateRowDataProperty); set => SetValue(AutoGenerateRowDataProperty, value); }
        public static readonly DependencyProperty ShowBorderProperty = DependencyProperty.Register(nameof(ShowBorder), typeof(bool), typeof(DataControlBase), new PropertyMetadata(true));
        public bool ShowBorder { get => (bool)GetValue(ShowBorderProperty); set => SetValue(ShowBorderProperty, value); }
        public static readonly DependencyProperty ShowLoadingPanelProperty = DependencyProperty.Register(nameof(ShowLoadingPanel), typeof(bool), typeof(DataControlBase), new PropertyMetadata(default(bool)));
        public bool ShowLoadingPanel { get => (bool)GetValue(ShowLoadingPanelProperty); set => SetValue(ShowLoadingPanelProperty, value); }
        public static readonly DependencyProperty AllowLiveDataShapingProperty = DependencyProperty.Register(nameof(AllowLiveDataShaping), typeof(bool?), typeof(DataControlBase), new PropertyMetadata(null));
        public bool? AllowLiveDataShaping { get => (bool?)GetValue(AllowLiveDataShapingProperty); set => SetValue(AllowLiveDataShapingProperty, value); }
        public static readonly DependencyProperty SelectedItemsProperty = DependencyProperty.Register(nameof(SelectedItems), typeof(IList), typeof(DataControlBase), new PropertyMetadata(default(IList)));
        public IList SelectedItems { get => (IList)GetValue(SelectedItemsProperty); set => SetValue(SelectedItemsProperty, value); }
        public static readonly RoutedEvent CurrentItemChangedEvent = EventManager.RegisterRoutedEvent(nameof(CurrentItemChanged), RoutingStrategy.Bubble, typeof(CurrentItemChangedEventHandler), typeof(DataControlBase));
        public event CurrentItemChangedEventHandler CurrentItemChanged { add => AddHandler(CurrentItemChangedEvent, value); remove => RemoveHandler(CurrentItemChangedEvent, value); }
        public static readonly RoutedEvent CurrentColumnChangedEvent = EventManager.RegisterRoutedEvent(nameof(CurrentColumnChanged), RoutingStrategy.Bubble, typeof(CurrentColumnChangedEventHandler), typeof(DataControlBase));
        public event CurrentColumnChangedEventHandler CurrentColumnChanged { add => AddHandler(CurrentColumnChangedEvent, value); remove => RemoveHandler(CurrentColumnChangedEvent, value); }
        public static readonly RoutedEvent SelectedItemChangedEvent = EventManager.RegisterRoutedEvent(nameof(SelectedItemChanged), RoutingStrategy.Bubble, typeof(SelectedItemChangedEventHandler), typeof(DataControlBase));
        public event SelectedItemChangedEventHandler SelectedItemChanged { add => AddHandler(SelectedItemChangedEvent, value); remove => RemoveHandler(SelectedItemChangedEvent, value); }
        public static readonly RoutedEvent ItemsSourceChangedEvent = EventManager.RegisterRoutedEvent(nameof(ItemsSourceChanged), RoutingStrategy.Bubble, typeof(ItemsSourceChangedEventHandler), typeof(DataControlBase));
        public event ItemsSourceChangedEventHandler ItemsSourceChanged { add => AddHandler(ItemsSourceChangedEvent, value); remove => RemoveHandler(ItemsSourceChangedEvent, value); }
        public int VisibleRowCount => GetVisibleRows().Count;
        /// <summary>
        /// The body is empty in this stub, while DevExpress reloads the rows from the data source
        /// and redraws them. Here the rows are read from ItemsSource again on every member call
        /// anyway, and no focus or selection change follows from this call.
        /// </summary>
        public void RefreshData() { }
        public object GetRow(int rowHandle)
        {
            var rows = GetRows();
            return rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : null;
        }
        public object GetFocusedRow() => CurrentItem;
        public object GetCellValue(int rowHandle, string fieldName)
        {
            var row = GetRow(rowHandle);
            if (row == null)
            {
                return null;
            }
            return TryGetFieldValue(row, fieldName, out object value) ? value : GetUnboundValue(rowHandle, fieldName);
        }
        public object GetCellValue(int rowHandle, ColumnBase column) => GetCellValue(rowHandle, FieldOf(column));
        public void SetCellValue(int rowHandle, string fieldName, object value)
        {
            var row = GetRow(rowHandle);
            if (row != null && !TrySetFieldValue(row, fieldName, value))
            {
                SetUnboundValue(rowHandle, fieldName, value);
            }
        }
        public void SetCellValue(int rowHandle, ColumnBase column, object value) => SetCellValue(rowHandle, FieldOf(column), value);

        /// <summary>A column's field: its FieldName, or the path of its Binding (relative to the row).</summary>
        private static string FieldOf(ColumnBase column)
        {
            if (!string.IsNullOrEmpty(column?.FieldName))
            {
                return column.FieldName;
            }
            string path = (column?.Binding as System.Windows.Data.Binding)?.Path?.Path;
            return path == null ? null : path.Length == 0 ? "." : path.StartsWith("RowData.Row.") ? path.Substring("RowData.Row.".Length) : path;
        }

        /// <summary>
        /// The handles of the selected rows by visible order; without multiple selection, the focused row.
        /// </summary>
        public int[] GetSelectedRowHandles()
        {
            if (!IsMultiSelect)
            {
                int focused = FocusedRowHandleCore;
                return GetRow(focused) != null ? new[] { focused } : new int[0];
            }
            return Selection.Cast<object>().Select(FindRow).Where(handle => handle != InvalidRowHandle).Distinct()
                .OrderBy(GetRowVisibleIndexByHandle).ToArray();
        }
        public void SelectItem(int rowHandle)
        {
            var row = GetRow(rowHandle);
            if (row == null)
            {
                return;
            }
            if (!IsMultiSelect)
            {
                MoveFocus(rowHandle, row);
                return;
            }
            if (!Selection.Contains(row))
            {
                Selection.Add(row);
            }
            SelectionChangedCore();
        }
        public void SelectAll()
        {
            if (!IsMultiSelect)
            {
                return;
            }
            foreach (var row in GetRows())
            {
                if (!Selection.Contains(row))
                {
                    Selection.Add(row);
                }
            }
            SelectionChangedCore();
        }
        public void UnselectAll()
        {
            (ActiveView as TableView)?.UnselectCells();
            if (!IsMultiSelect)
            {
                return;
            }
            Selection.Clear();
            SelectionChangedCore();
        }
        /// <summary>Until the matching EndDataUpdate, changes of the rows do not move the focus or the selection.</summary>
        public void BeginDataUpdate() => dataUpdateLocks++;
        public void EndDataUpdate()
        {
            if (dataUpdateLocks > 0 && --dataUpdateLocks == 0)
            {
                SyncRows(false);
            }
        }
        public int GetRowHandleByListIndex(int listIndex)
        {
            if (!RowsFiltered)
            {
                return listIndex >= 0 && listIndex < GetRows().Count ? listIndex : InvalidRowHandle;
            }
            return listIndex >= 0 && listIndex < GetItems().Count && IsRowShown(listIndex) ? Enumerable.Range(0, listIndex).Count(IsRowShown) : InvalidRowHandle;
        }
        public int GetListIndexByRowHandle(int rowHandle)
        {
            if (!RowsFiltered)
            {
                return rowHandle >= 0 && rowHandle < GetRows().Count ? rowHandle : -1;
            }
            int count = GetItems().Count;
            for (int listIndex = 0, shown = -1; listIndex < count && rowHandle >= 0; listIndex++)
            {
                if (IsRowShown(listIndex) && ++shown == rowHandle)
                {
                    return listIndex;
                }
            }
            return -1;
        }
        public int GetRowListIndex(int rowHandle) => GetListIndexByRowHandle(rowHandle);
        public void SetFocusedRowCellValue(ColumnBase column, object value) => SetCellValue(FocusedRowHandleCore, column, value);
        public int GetRowVisibleIndexByHandle(int rowHandle)
        {
            if (ActiveView is TreeListView tree)
            {
                return tree.GetVisibleNodes().IndexOf(tree.GetNodeByRowHandle(rowHandle));
            }
            return IsValidRowHandle(rowHandle) ? rowHandle : -1;
        }
        public int GetRowHandleByVisibleIndex(int visibleIndex)
        {
            if (ActiveView is TreeListView tree)
            {
                return tree.GetNodeByVisibleIndex(visibleIndex)?.RowHandle ?? InvalidRowHandle;
            }
            return IsValidRowHandle(visibleIndex) ? visibleIndex : InvalidRowHandle;
        }
        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < GetRows().Count;

        /// <summary>The view that an element stands in: the first view, or the view of the first grid, from it up.</summary>
        public static DataViewBase FindCurrentView(DependencyObject d)
        {
            for (var current = d; current != null; current = DataViewBase.GetParent(current))
            {
                if (current is DataViewBase view)
                {
                    return view;
                }
                if (current is DataControlBase control)
                {
                    return control.ActiveView;
                }
            }
            return null;
        }
        public ColumnBase FocusedColumn { get => CurrentColumn; set => CurrentColumn = value; }
        public int GetRowIndexByRowHandle(int rowHandle) => GetListIndexByRowHandle(rowHandle);
        public void UnlockUpdateDataSource() { }
        public int GetListSourceRowIndexByRowHandle(int rowHandle) => GetListIndexByRowHandle(rowHandle);
        public void LockUpdateDataSource() { }
        public int FindRowByValue(ColumnBase column, object value) => FindRowByValue(FieldOf(column), value);
        public object GetFocusedValue() => GetCellValue(FocusedRowHandleCore, CurrentColumn);
        public DevExpress.Data.DataController DataController { get; }

        /// <summary>The value of a field of a row that ItemsSource does not hold (an unbound column); none here.</summary>
        internal virtual object GetUnboundValue(int rowHandle, string fieldName) => null;

        internal virtual void SetUnboundValue(int rowHandle, string fieldName, object value) { }

        /// <summary>Reads a field of a row by name ("A.B" walks into A, "." is the row); false when the row has no such field.</summary>
        internal static bool TryGetFieldValue(object row, string fieldName, out object value)
        {
            value = null;
            if (row == null || string.IsNullOrEmpty(fieldName))
            {
                return false;
            }
            if (fieldName == ".")
            {
                value = row;
                return true;
            }
            object current = row;
            foreach (var part in fieldName.Split('.'))
            {
                if (current == null)
                {
                    return true;
                }
                var property = TypeDescriptor.GetProperties(current).Find(part, false);
                if (property == null)
                {
                    return false;
                }
                current = property.GetValue(current);
            }
            value = current;
            return true;
        }

        /// <summary>Sets a field of a row by name, converting the value to the field's type; false when the row has no such field.</summary>
        internal static bool TrySetFieldValue(object row, string fieldName, object value)
        {
            if (row == null || string.IsNullOrEmpty(fieldName))
            {
                return false;
            }
            int dot = fieldName.LastIndexOf('.');
            if (dot > 0 && (!TryGetFieldValue(row, fieldName.Substring(0, dot), out row) || row == null))
            {
                return false;
            }
            var property = TypeDescriptor.GetProperties(row).Find(fieldName.Substring(dot + 1), false);
            if (property == null)
            {
                return false;
            }
            if (!property.IsReadOnly)
            {
                property.SetValue(row, ConvertTo(value, property.PropertyType));
            }
            return true;
        }

        internal static object ConvertTo(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value))
            {
                return value;
            }
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (value is string text && text.Length == 0 && target != typeof(string) && (!target.IsValueType || target != type))
            {
                return null;
            }
            if (target.IsEnum)
            {
                return value is string name ? Enum.Parse(target, name) : Enum.ToObject(target, value);
            }
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target))
            {
                return Convert.ChangeType(value, target, System.Globalization.CultureInfo.CurrentCulture);
            }
            var converter = TypeDescriptor.GetConverter(target);
            return converter.CanConvertFrom(value.GetType()) ? converter.ConvertFrom(value) : value;
        }

        #region Focus and selection

        private bool IsMultiSelect => SelectionMode != MultiSelectMode.None;

        private IList Selection
        {
            get
            {
                var list = SelectedItems;
                if (list == null || list.IsReadOnly || list.IsFixedSize)
                {
                    list = new ObservableCollection<object>(list?.Cast<object>() ?? Enumerable.Empty<object>());
                    SetCurrentValue(SelectedItemsProperty, list);
                }
                return list;
            }
        }

        /// <summary>The focused row's handle: the view's, or without a view the current item's.</summary>
        internal int FocusedRowHandleCore => ActiveView?.FocusedRowHandle ?? FindRow(CurrentItem);

        /// <summary>
        /// Focuses a row: the view's FocusedRowHandle and FocusedRow, CurrentItem and the selection follow
        /// (without multiple selection the focused row is the selection; with it, a row outside the
        /// selection becomes the only selected one, as a click on it does); then the events of what changed are raised.
        /// </summary>
        internal void MoveFocus(int rowHandle, object row)
        {
            if (syncing)
            {
                return;
            }
            var view = ActiveView;
            syncing = true;
            try
            {
                view?.SetCurrentValue(DataViewBase.FocusedRowHandleProperty, rowHandle);
                view?.SetCurrentValue(DataViewBase.FocusedRowProperty, row);
                SetCurrentValue(CurrentItemProperty, row);
                var selection = Selection;
                if (!IsMultiSelect)
                {
                    if (!(selection.Count == 1 && Equals(selection[0], row)))
                    {
                        selection.Clear();
                        if (row != null)
                        {
                            selection.Add(row);
                        }
                    }
                }
                else if (row != null && !selection.Contains(row))
                {
                    selection.Clear();
                    selection.Add(row);
                }
                SetCurrentValue(SelectedItemProperty, selection.Count > 0 ? selection[0] : null);
            }
            finally
            {
                syncing = false;
            }
            RaiseFocusEvents();
        }

        private void SelectionChangedCore()
        {
            syncing = true;
            try
            {
                SetCurrentValue(SelectedItemProperty, Selection.Count > 0 ? Selection[0] : null);
            }
            finally
            {
                syncing = false;
            }
            RaiseFocusEvents();
        }

        private void RaiseFocusEvents()
        {
            var view = ActiveView;
            int handle = FocusedRowHandleCore;
            object item = CurrentItem;
            object selectedItem = SelectedItem;
            int oldHandle = raisedHandle;
            object oldItem = raisedItem;
            object oldSelectedItem = raisedSelectedItem;
            raisedHandle = handle;
            raisedItem = item;
            raisedSelectedItem = selectedItem;
            if (view != null && oldHandle != handle)
            {
                view.RaiseFocusedRowHandleChanged(handle, item);
            }
            if (!ReferenceEquals(oldItem, item))
            {
                RaiseEvent(new CurrentItemChangedEventArgs { RoutedEvent = CurrentItemChangedEvent, OldItem = oldItem, NewItem = item });
                view?.RaiseFocusedRowChanged(oldItem, item);
            }
            if (!ReferenceEquals(oldSelectedItem, selectedItem))
            {
                RaiseEvent(new SelectedItemChangedEventArgs { RoutedEvent = SelectedItemChangedEvent, OldItem = oldSelectedItem, NewItem = selectedItem });
            }
        }

        /// <summary>The view's FocusedRowHandle was set.</summary>
        internal void OnViewFocusedRowHandleChanged(int rowHandle)
        {
            if (!syncing)
            {
                MoveFocus(rowHandle, GetRow(rowHandle));
            }
        }

        /// <summary>The view's FocusedRow was set.</summary>
        internal void OnViewFocusedRowChanged(object row)
        {
            if (!syncing)
            {
                MoveFocus(FindRow(row), row);
            }
        }

        private void OnCurrentItemChanged(object item)
        {
            if (!syncing)
            {
                MoveFocus(FindRow(item), item);
            }
        }

        private void OnSelectedItemChanged(object item)
        {
            if (syncing)
            {
                return;
            }
            if (IsMultiSelect)
            {
                syncing = true;
                try
                {
                    Selection.Clear();
                    if (item != null)
                    {
                        Selection.Add(item);
                    }
                }
                finally
                {
                    syncing = false;
                }
            }
            MoveFocus(FindRow(item), item);
        }

        /// <summary>A view was set: it takes the grid's focused row.</summary>
        internal void OnViewChanged(DataViewBase oldView, DataViewBase newView)
        {
            if (oldView != null)
            {
                oldView.DataControl = null;
            }
            if (newView != null)
            {
                newView.DataControl = this;
                raisedHandle = InvalidRowHandle;
                SyncRows(false, true);
            }
        }

        private void OnItemsSourceChanged(object oldValue, object newValue)
        {
            if (oldValue is INotifyCollectionChanged oldItems)
            {
                CollectionChangedEventManager.RemoveHandler(oldItems, OnItemsCollectionChanged);
            }
            if (newValue is INotifyCollectionChanged newItems)
            {
                CollectionChangedEventManager.AddHandler(newItems, OnItemsCollectionChanged);
            }
            RaiseEvent(new ItemsSourceChangedEventArgs { RoutedEvent = ItemsSourceChangedEvent, OldItemsSource = oldValue, NewItemsSource = newValue });
            SyncRows(true);
        }

        private void OnItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => SyncRows(false);

        /// <summary>
        /// After the rows changed: rows no longer held leave the selection; the focused item keeps the
        /// focus if it is still a row, else the focus goes to the first row (new source) or to the row
        /// now at the focused position (a row removed). A new view without rows leaves the current item.
        /// </summary>
        internal void SyncRows(bool newSource, bool newView = false)
        {
            if (dataUpdateLocks > 0)
            {
                return;
            }
            var rows = GetRows();
            var selection = Selection;
            for (int i = selection.Count - 1; i >= 0; i--)
            {
                if (!rows.Contains(selection[i]))
                {
                    selection.RemoveAt(i);
                }
            }
            object item = CurrentItem;
            int handle = item == null ? -1 : rows.IndexOf(item);
            if (handle < 0)
            {
                if (rows.Count == 0)
                {
                    MoveFocus(InvalidRowHandle, newView ? item : null);
                    return;
                }
                int old = ActiveView?.FocusedRowHandle ?? -1;
                handle = newSource || old < 0 ? 0 : Math.Min(old, rows.Count - 1);
            }
            MoveFocus(handle, rows[handle]);
        }

        #endregion
    }
}
