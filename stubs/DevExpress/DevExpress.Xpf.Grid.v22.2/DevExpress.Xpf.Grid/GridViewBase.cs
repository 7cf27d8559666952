// Stand-in for DevExpress GridViewBase: holds values and raises events only.
using System.Collections.Generic;
using System.Windows;

namespace DevExpress.Xpf.Grid
{
    public class GridViewBase : GridDataViewBase
    {
        public static readonly DependencyProperty ShowGroupPanelProperty = DependencyProperty.Register(nameof(ShowGroupPanel), typeof(bool), typeof(GridViewBase), new PropertyMetadata(true));
        public bool ShowGroupPanel { get => (bool)GetValue(ShowGroupPanelProperty); set => SetValue(ShowGroupPanelProperty, value); }
        public static readonly DependencyProperty RowStyleProperty = DependencyProperty.Register(nameof(RowStyle), typeof(Style), typeof(GridViewBase), new PropertyMetadata(default(Style)));
        public Style RowStyle { get => (Style)GetValue(RowStyleProperty); set => SetValue(RowStyleProperty, value); }
        public static readonly RoutedEvent CellValueChangedEvent = EventManager.RegisterRoutedEvent(nameof(CellValueChanged), RoutingStrategy.Bubble, typeof(CellValueChangedEventHandler), typeof(GridViewBase));
        public event CellValueChangedEventHandler CellValueChanged { add => AddHandler(CellValueChangedEvent, value); remove => RemoveHandler(CellValueChangedEvent, value); }
        public static readonly RoutedEvent CellValueChangingEvent = EventManager.RegisterRoutedEvent(nameof(CellValueChanging), RoutingStrategy.Bubble, typeof(CellValueChangedEventHandler), typeof(GridViewBase));
        public event CellValueChangedEventHandler CellValueChanging { add => AddHandler(CellValueChangingEvent, value); remove => RemoveHandler(CellValueChangingEvent, value); }
        public GridControl Grid => DataControl as GridControl;
        public GridControl GridControl => Grid;
        public void AddNewRow() { }
        public void BestFitColumns() { }
        public void DeleteRow(int rowHandle) { }
        public IList<GridColumn> VisibleColumns { get; } = new List<GridColumn>();
    }
}
