// Stand-in for DevExpress DataControlBase: holds values and raises events only.
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Grid
{
    public class DataControlBase : Control
    {
        public IList VisibleItems { get; } = new List<object>();
        public object GetRowByListIndex(int listSourceRowIndex) => null;
        public int FindRowByValue(string fieldName, object value) => InvalidRowHandle;
        public int FindRow(object value) => InvalidRowHandle;
        public void RefreshRow(int rowHandle) { }
        public object GetFocusedRowCellValue(string fieldName) => null;
        public object GetFocusedRowCellValue(ColumnBase column) => null;
        public void UpdateTotalSummary() { }
        public void SaveLayoutToXml(string path) { }
        public void SaveLayoutToXml(System.IO.Stream stream) { }
        public void RestoreLayoutFromXml(string path) { }
        public void RestoreLayoutFromXml(System.IO.Stream stream) { }
        public void SaveLayoutToStream(System.IO.Stream stream) { }
        public void RestoreLayoutFromStream(System.IO.Stream stream) { }
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = -2147483647;
        public const int AutoFilterRowHandle = -2147483646;
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(nameof(ItemsSource), typeof(object), typeof(DataControlBase), new PropertyMetadata(default(object)));
        public object ItemsSource { get => (object)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(nameof(SelectedItem), typeof(object), typeof(DataControlBase), new PropertyMetadata(default(object)));
        public object SelectedItem { get => (object)GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
        public static readonly DependencyProperty CurrentItemProperty = DependencyProperty.Register(nameof(CurrentItem), typeof(object), typeof(DataControlBase), new PropertyMetadata(default(object)));
        public object CurrentItem { get => (object)GetValue(CurrentItemProperty); set => SetValue(CurrentItemProperty, value); }
        public static readonly DependencyProperty CurrentColumnProperty = DependencyProperty.Register(nameof(CurrentColumn), typeof(ColumnBase), typeof(DataControlBase), new PropertyMetadata(default(ColumnBase)));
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
        public int VisibleRowCount { get; set; }
        public void RefreshData() { }
        public object GetRow(int rowHandle) => null;
        public object GetFocusedRow() => CurrentItem;
        public object GetCellValue(int rowHandle, string fieldName) => null;
        public object GetCellValue(int rowHandle, ColumnBase column) => null;
        public void SetCellValue(int rowHandle, string fieldName, object value) { }
        public void SetCellValue(int rowHandle, ColumnBase column, object value) { }
        public int[] GetSelectedRowHandles() => new int[0];
        public void SelectItem(int rowHandle) { }
        public void SelectAll() { }
        public void UnselectAll() { }
        public void BeginDataUpdate() { }
        public void EndDataUpdate() { }
        public int GetRowHandleByListIndex(int listIndex) => listIndex;
        public int GetListIndexByRowHandle(int rowHandle) => rowHandle;
        public int GetRowListIndex(int rowHandle) => rowHandle;
        public void SetFocusedRowCellValue(ColumnBase column, object value) { }
        public int GetRowVisibleIndexByHandle(int rowHandle) => rowHandle;
        public int GetRowHandleByVisibleIndex(int visibleIndex) => visibleIndex;
        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < VisibleRowCount;

        public static DataViewBase FindCurrentView(DependencyObject d) => null;
        public ColumnBase FocusedColumn { get => CurrentColumn; set => CurrentColumn = value; }
        public int GetRowIndexByRowHandle(int rowHandle) => rowHandle;
        public void UnlockUpdateDataSource() { }
        public int GetListSourceRowIndexByRowHandle(int rowHandle) => rowHandle;
        public void LockUpdateDataSource() { }
        public int FindRowByValue(ColumnBase column, object value) => InvalidRowHandle;
        public object GetFocusedValue() => null;
        public DevExpress.Data.DataController DataController { get; } = new DevExpress.Data.DataController();
    }
}
