// Stand-in for DevExpress DataViewBase: nothing is drawn; the focused row, its moves and the row
// members answer from the rows of the grid that shows this view (DataControl).
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Editors;

namespace DevExpress.Xpf.Grid
{
    public class DataViewBase : Control
    {
        public static readonly DependencyProperty AllowEditingProperty = DependencyProperty.Register(nameof(AllowEditing), typeof(bool), typeof(DataViewBase), new PropertyMetadata(true));
        public bool AllowEditing { get => (bool)GetValue(AllowEditingProperty); set => SetValue(AllowEditingProperty, value); }
        public static readonly DependencyProperty NavigationStyleProperty = DependencyProperty.Register(nameof(NavigationStyle), typeof(GridViewNavigationStyle), typeof(DataViewBase), new PropertyMetadata(GridViewNavigationStyle.Cell));
        public GridViewNavigationStyle NavigationStyle { get => (GridViewNavigationStyle)GetValue(NavigationStyleProperty); set => SetValue(NavigationStyleProperty, value); }
        public static readonly DependencyProperty ShowFocusedRectangleProperty = DependencyProperty.Register(nameof(ShowFocusedRectangle), typeof(bool), typeof(DataViewBase), new PropertyMetadata(default(bool)));
        public bool ShowFocusedRectangle { get => (bool)GetValue(ShowFocusedRectangleProperty); set => SetValue(ShowFocusedRectangleProperty, value); }
        public static readonly DependencyProperty ColumnHeaderTemplateProperty = DependencyProperty.Register(nameof(ColumnHeaderTemplate), typeof(DataTemplate), typeof(DataViewBase), new PropertyMetadata(default(DataTemplate)));
        public DataTemplate ColumnHeaderTemplate { get => (DataTemplate)GetValue(ColumnHeaderTemplateProperty); set => SetValue(ColumnHeaderTemplateProperty, value); }
        public static readonly DependencyProperty ShowColumnHeadersProperty = DependencyProperty.Register(nameof(ShowColumnHeaders), typeof(bool), typeof(DataViewBase), new PropertyMetadata(true));
        public bool ShowColumnHeaders { get => (bool)GetValue(ShowColumnHeadersProperty); set => SetValue(ShowColumnHeadersProperty, value); }
        public static readonly DependencyProperty ShowTotalSummaryProperty = DependencyProperty.Register(nameof(ShowTotalSummary), typeof(bool), typeof(DataViewBase), new PropertyMetadata(default(bool)));
        public bool ShowTotalSummary { get => (bool)GetValue(ShowTotalSummaryProperty); set => SetValue(ShowTotalSummaryProperty, value); }
        public static readonly DependencyProperty ShowFixedTotalSummaryProperty = DependencyProperty.Register(nameof(ShowFixedTotalSummary), typeof(bool), typeof(DataViewBase), new PropertyMetadata(default(bool)));
        public bool ShowFixedTotalSummary { get => (bool)GetValue(ShowFixedTotalSummaryProperty); set => SetValue(ShowFixedTotalSummaryProperty, value); }
        public static readonly DependencyProperty AllowSortingProperty = DependencyProperty.Register(nameof(AllowSorting), typeof(bool), typeof(DataViewBase), new PropertyMetadata(true));
        public bool AllowSorting { get => (bool)GetValue(AllowSortingProperty); set => SetValue(AllowSortingProperty, value); }
        public static readonly DependencyProperty AllowColumnFilteringProperty = DependencyProperty.Register(nameof(AllowColumnFiltering), typeof(bool), typeof(DataViewBase), new PropertyMetadata(true));
        public bool AllowColumnFiltering { get => (bool)GetValue(AllowColumnFilteringProperty); set => SetValue(AllowColumnFilteringProperty, value); }
        public static readonly DependencyProperty AllowColumnMovingProperty = DependencyProperty.Register(nameof(AllowColumnMoving), typeof(bool), typeof(DataViewBase), new PropertyMetadata(true));
        public bool AllowColumnMoving { get => (bool)GetValue(AllowColumnMovingProperty); set => SetValue(AllowColumnMovingProperty, value); }
        public static readonly DependencyProperty AllowPerPixelScrollingProperty = DependencyProperty.Register(nameof(AllowPerPixelScrolling), typeof(bool), typeof(DataViewBase), new PropertyMetadata(default(bool)));
        public bool AllowPerPixelScrolling { get => (bool)GetValue(AllowPerPixelScrollingProperty); set => SetValue(AllowPerPixelScrollingProperty, value); }
        public static readonly DependencyProperty EditorButtonShowModeProperty = DependencyProperty.Register(nameof(EditorButtonShowMode), typeof(EditorButtonShowMode), typeof(DataViewBase), new PropertyMetadata(default(EditorButtonShowMode)));
        public EditorButtonShowMode EditorButtonShowMode { get => (EditorButtonShowMode)GetValue(EditorButtonShowModeProperty); set => SetValue(EditorButtonShowModeProperty, value); }
        public static readonly DependencyProperty ShowSearchPanelModeProperty = DependencyProperty.Register(nameof(ShowSearchPanelMode), typeof(ShowSearchPanelMode), typeof(DataViewBase), new PropertyMetadata(default(ShowSearchPanelMode)));
        public ShowSearchPanelMode ShowSearchPanelMode { get => (ShowSearchPanelMode)GetValue(ShowSearchPanelModeProperty); set => SetValue(ShowSearchPanelModeProperty, value); }
        public static readonly DependencyProperty FocusedRowHandleProperty = DependencyProperty.Register(nameof(FocusedRowHandle), typeof(int), typeof(DataViewBase), new PropertyMetadata(DataControlBase.InvalidRowHandle, (d, e) => ((DataViewBase)d).DataControl?.OnViewFocusedRowHandleChanged((int)e.NewValue)));
        public int FocusedRowHandle { get => (int)GetValue(FocusedRowHandleProperty); set => SetValue(FocusedRowHandleProperty, value); }
        public static readonly DependencyProperty FocusedRowProperty = DependencyProperty.Register(nameof(FocusedRow), typeof(object), typeof(DataViewBase), new PropertyMetadata(default(object), (d, e) => ((DataViewBase)d).DataControl?.OnViewFocusedRowChanged(e.NewValue)));
        public object FocusedRow { get => GetValue(FocusedRowProperty); set => SetValue(FocusedRowProperty, value); }
        public static readonly DependencyProperty FocusedColumnProperty = DependencyProperty.Register(nameof(FocusedColumn), typeof(ColumnBase), typeof(DataViewBase), new PropertyMetadata(default(ColumnBase)));
        public ColumnBase FocusedColumn { get => (ColumnBase)GetValue(FocusedColumnProperty); set => SetValue(FocusedColumnProperty, value); }
        public static readonly DependencyProperty IsFocusedRowProperty = DependencyProperty.Register(nameof(IsFocusedRow), typeof(bool), typeof(DataViewBase), new PropertyMetadata(default(bool)));
        public bool IsFocusedRow { get => (bool)GetValue(IsFocusedRowProperty); set => SetValue(IsFocusedRowProperty, value); }
        public ObservableCollection<object> RowCellMenuCustomizations { get; } = new ObservableCollection<object>();
        public ObservableCollection<DependencyObject> FormatConditions { get; } = new ObservableCollection<DependencyObject>();
        public static readonly RoutedEvent ShownEditorEvent = EventManager.RegisterRoutedEvent(nameof(ShownEditor), RoutingStrategy.Bubble, typeof(EditorEventHandler), typeof(DataViewBase));
        public event EditorEventHandler ShownEditor { add => AddHandler(ShownEditorEvent, value); remove => RemoveHandler(ShownEditorEvent, value); }
        public static readonly RoutedEvent FocusedRowHandleChangedEvent = EventManager.RegisterRoutedEvent(nameof(FocusedRowHandleChanged), RoutingStrategy.Bubble, typeof(FocusedRowHandleChangedEventHandler), typeof(DataViewBase));
        public event FocusedRowHandleChangedEventHandler FocusedRowHandleChanged { add => AddHandler(FocusedRowHandleChangedEvent, value); remove => RemoveHandler(FocusedRowHandleChangedEvent, value); }
        public static readonly RoutedEvent FocusedRowChangedEvent = EventManager.RegisterRoutedEvent(nameof(FocusedRowChanged), RoutingStrategy.Bubble, typeof(FocusedRowChangedEventHandler), typeof(DataViewBase));
        public event FocusedRowChangedEventHandler FocusedRowChanged { add => AddHandler(FocusedRowChangedEvent, value); remove => RemoveHandler(FocusedRowChangedEvent, value); }
        public static readonly RoutedEvent ColumnHeaderClickEvent = EventManager.RegisterRoutedEvent(nameof(ColumnHeaderClick), RoutingStrategy.Bubble, typeof(ColumnHeaderClickEventHandler), typeof(DataViewBase));
        public event ColumnHeaderClickEventHandler ColumnHeaderClick { add => AddHandler(ColumnHeaderClickEvent, value); remove => RemoveHandler(ColumnHeaderClickEvent, value); }
        public BaseEdit ActiveEditor { get; set; }
        public bool IsEditing { get; set; }
        public DataControlBase DataControl { get; internal set; }
        public RowData FocusedRowData => new RowData { Row = DataControl?.GetRow(FocusedRowHandle), RowHandle = new RowHandle { Value = FocusedRowHandle }, IsFocused = true, View = this };
        /// <summary>
        /// This stub opens no editor, so ActiveEditor and IsEditing change only when set directly;
        /// DevExpress's ShowEditor activates the in-place editor of the focused cell.
        /// </summary>
        public void ShowEditor() { }
        /// <summary>
        /// The selectAll argument is ignored and no editor opens here, unlike DevExpress, which
        /// opens the focused cell's editor and can select its text.
        /// </summary>
        public void ShowEditor(bool selectAll) { }
        /// <summary>
        /// HideEditor, PostEditor, CloseEditor and CancelRowEdit do nothing in this stub;
        /// DevExpress closes, posts or discards the active editor or row edit.
        /// </summary>
        public void HideEditor() { }
        public void PostEditor() { }
        public void CloseEditor() { }
        /// <summary>
        /// This always returns true without checking anything, unlike DevExpress, which validates
        /// pending edits and returns false when they fail.
        /// </summary>
        public bool CommitEditing() => true;
        public void CancelRowEdit() { }
        public void MoveNextRow() => MoveFocusToVisibleIndex(FocusedVisibleIndex + 1);
        public void MovePrevRow() => MoveFocusToVisibleIndex(FocusedVisibleIndex - 1);
        public void MoveFirstRow() => MoveFocusToVisibleIndex(0);
        public void MoveLastRow() => MoveFocusToVisibleIndex((DataControl?.VisibleRowCount ?? 0) - 1);
        public void MoveNextCell() => MoveFocusedCell(1);
        public void MovePrevCell() => MoveFocusedCell(-1);
        /// <summary>
        /// Both ScrollIntoView overloads do nothing here, since nothing is drawn; DevExpress
        /// scrolls the view so that the row is shown.
        /// </summary>
        public void ScrollIntoView(int rowHandle) { }
        public void ScrollIntoView(object row) { }
        /// <summary>
        /// This always returns null in this stub, unlike DevExpress, which returns the row's
        /// element when that row is loaded.
        /// </summary>
        public FrameworkElement GetLoadedRowHandleElement(int rowHandle) => null;
        public int GetRowHandleByMouseEventArgs(MouseEventArgs e) => FindRowHandle(e?.OriginalSource as DependencyObject);
        public ColumnBase GetColumnByMouseEventArgs(MouseEventArgs e)
        {
            FindRowHandle(e?.OriginalSource as DependencyObject, out ColumnBase column);
            return column;
        }
        public bool HasValidationError { get; set; }
        /// <summary>
        /// The force argument is ignored and the result is always true, with no validation.
        /// </summary>
        public bool CommitEditing(bool force) => true;
        /// <summary>
        /// This always returns null here; DevExpress returns the element of the row that has this
        /// handle when it is loaded.
        /// </summary>
        public FrameworkElement GetRowElementByRowHandle(int rowHandle) => null;
        public static readonly DependencyProperty TopRowIndexProperty = DependencyProperty.Register(nameof(TopRowIndex), typeof(int), typeof(DataViewBase), new PropertyMetadata(default(int)));
        public int TopRowIndex { get => (int)GetValue(TopRowIndexProperty); set => SetValue(TopRowIndexProperty, value); }

        public int[] GetSelectedRowHandles() => DataControl?.GetSelectedRowHandles() ?? new int[0];
        public bool IsEditorActive { get; set; }
        public void SetFocusedRowCellValue(string fieldName, object value) => DataControl?.SetCellValue(FocusedRowHandle, fieldName, value);
        public DataControlBase Grid => DataControl;

        private int FocusedVisibleIndex => DataControl?.GetRowVisibleIndexByHandle(FocusedRowHandle) ?? -1;

        /// <summary>Focuses the row at a visible index; past the first or last row the focus stays.</summary>
        private void MoveFocusToVisibleIndex(int visibleIndex)
        {
            int handle = DataControl?.GetRowHandleByVisibleIndex(visibleIndex) ?? DataControlBase.InvalidRowHandle;
            if (handle != DataControlBase.InvalidRowHandle)
            {
                FocusedRowHandle = handle;
            }
        }

        /// <summary>
        /// The handle of the row that an element of the view belongs to: the first element from it up
        /// whose data context is a row of the grid, or a row's or cell's data (which also gives the column).
        /// </summary>
        internal int FindRowHandle(DependencyObject element) => FindRowHandle(element, out _);

        internal int FindRowHandle(DependencyObject element, out ColumnBase column)
        {
            column = null;
            for (var current = element; current != null && DataControl != null; current = GetParent(current))
            {
                object context = (current as FrameworkElement)?.DataContext ?? (current as FrameworkContentElement)?.DataContext;
                column = column ?? (context as GridColumnData)?.Column;
                object row = context is RowData rowData ? rowData.Row : context is GridColumnData cellData ? cellData.Row : context;
                int handle = DataControl.FindRow(row);
                if (handle != DataControlBase.InvalidRowHandle)
                {
                    return handle;
                }
                if (ReferenceEquals(current, this) || ReferenceEquals(current, DataControl))
                {
                    break;
                }
            }
            return DataControlBase.InvalidRowHandle;
        }

        /// <summary>Focuses the next (step 1) or previous (step -1) visible column's cell; past the row's last or first one, the next or previous row's first or last.</summary>
        private void MoveFocusedCell(int step)
        {
            var grid = DataControl;
            var columns = grid?.VisibleColumnsCore;
            if (columns == null || columns.Count == 0)
            {
                return;
            }
            int index = columns.IndexOf(grid.CurrentColumn) + step;
            if (index >= 0 && index < columns.Count)
            {
                grid.CurrentColumn = columns[index];
                return;
            }
            int handle = grid.GetRowHandleByVisibleIndex(FocusedVisibleIndex + step);
            if (handle != DataControlBase.InvalidRowHandle)
            {
                FocusedRowHandle = handle;
                grid.CurrentColumn = columns[step > 0 ? 0 : columns.Count - 1];
            }
        }

        internal static DependencyObject GetParent(DependencyObject element) =>
            element is System.Windows.Media.Visual || element is System.Windows.Media.Media3D.Visual3D
                ? System.Windows.Media.VisualTreeHelper.GetParent(element) ?? LogicalTreeHelper.GetParent(element)
                : LogicalTreeHelper.GetParent(element);

        internal void RaiseFocusedRowHandleChanged(int rowHandle, object row) =>
            RaiseEvent(new FocusedRowHandleChangedEventArgs { RoutedEvent = FocusedRowHandleChangedEvent, RowData = new RowData { Row = row, RowHandle = new RowHandle { Value = rowHandle }, IsFocused = true, View = this } });

        internal void RaiseFocusedRowChanged(object oldRow, object newRow) =>
            RaiseEvent(new FocusedRowChangedEventArgs { RoutedEvent = FocusedRowChangedEvent, OldRow = oldRow, NewRow = newRow });
    }
}
