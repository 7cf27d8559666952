// Stand-in for DevExpress TableView: holds values and raises events only.
using System.Windows;
using DevExpress.Xpf.Editors;

namespace DevExpress.Xpf.Grid
{
    public class TableView : GridViewBase
    {
        public static readonly DependencyProperty AutoWidthProperty = DependencyProperty.Register(nameof(AutoWidth), typeof(bool), typeof(TableView), new PropertyMetadata(default(bool)));
        public bool AutoWidth { get => (bool)GetValue(AutoWidthProperty); set => SetValue(AutoWidthProperty, value); }
        public static readonly DependencyProperty RowIndicatorContentTemplateProperty = DependencyProperty.Register(nameof(RowIndicatorContentTemplate), typeof(DataTemplate), typeof(TableView), new PropertyMetadata(default(DataTemplate)));
        public DataTemplate RowIndicatorContentTemplate { get => (DataTemplate)GetValue(RowIndicatorContentTemplateProperty); set => SetValue(RowIndicatorContentTemplateProperty, value); }
        public static readonly DependencyProperty ShowIndicatorProperty = DependencyProperty.Register(nameof(ShowIndicator), typeof(bool), typeof(TableView), new PropertyMetadata(true));
        public bool ShowIndicator { get => (bool)GetValue(ShowIndicatorProperty); set => SetValue(ShowIndicatorProperty, value); }
        public static readonly DependencyProperty ShowHorizontalLinesProperty = DependencyProperty.Register(nameof(ShowHorizontalLines), typeof(bool), typeof(TableView), new PropertyMetadata(true));
        public bool ShowHorizontalLines { get => (bool)GetValue(ShowHorizontalLinesProperty); set => SetValue(ShowHorizontalLinesProperty, value); }
        public static readonly DependencyProperty ShowVerticalLinesProperty = DependencyProperty.Register(nameof(ShowVerticalLines), typeof(bool), typeof(TableView), new PropertyMetadata(true));
        public bool ShowVerticalLines { get => (bool)GetValue(ShowVerticalLinesProperty); set => SetValue(ShowVerticalLinesProperty, value); }
        public static readonly DependencyProperty ShowAutoFilterRowProperty = DependencyProperty.Register(nameof(ShowAutoFilterRow), typeof(bool), typeof(TableView), new PropertyMetadata(default(bool)));
        public bool ShowAutoFilterRow { get => (bool)GetValue(ShowAutoFilterRowProperty); set => SetValue(ShowAutoFilterRowProperty, value); }
        public static readonly DependencyProperty AllowCellMergeProperty = DependencyProperty.Register(nameof(AllowCellMerge), typeof(bool), typeof(TableView), new PropertyMetadata(default(bool)));
        public bool AllowCellMerge { get => (bool)GetValue(AllowCellMergeProperty); set => SetValue(AllowCellMergeProperty, value); }
        public static readonly DependencyProperty AllowBestFitProperty = DependencyProperty.Register(nameof(AllowBestFit), typeof(bool), typeof(TableView), new PropertyMetadata(default(bool)));
        public bool AllowBestFit { get => (bool)GetValue(AllowBestFitProperty); set => SetValue(AllowBestFitProperty, value); }
        public static readonly DependencyProperty AllowResizingProperty = DependencyProperty.Register(nameof(AllowResizing), typeof(bool), typeof(TableView), new PropertyMetadata(true));
        public bool AllowResizing { get => (bool)GetValue(AllowResizingProperty); set => SetValue(AllowResizingProperty, value); }
        public static readonly DependencyProperty EditFormPostModeProperty = DependencyProperty.Register(nameof(EditFormPostMode), typeof(EditFormPostMode), typeof(TableView), new PropertyMetadata(default(EditFormPostMode)));
        public EditFormPostMode EditFormPostMode { get => (EditFormPostMode)GetValue(EditFormPostModeProperty); set => SetValue(EditFormPostModeProperty, value); }
        public static readonly DependencyProperty CellStyleProperty = DependencyProperty.Register(nameof(CellStyle), typeof(Style), typeof(TableView), new PropertyMetadata(default(Style)));
        public Style CellStyle { get => (Style)GetValue(CellStyleProperty); set => SetValue(CellStyleProperty, value); }
        public static readonly RoutedEvent CustomCellAppearanceEvent = EventManager.RegisterRoutedEvent(nameof(CustomCellAppearance), RoutingStrategy.Bubble, typeof(CustomCellAppearanceEventHandler), typeof(TableView));
        public event CustomCellAppearanceEventHandler CustomCellAppearance { add => AddHandler(CustomCellAppearanceEvent, value); remove => RemoveHandler(CustomCellAppearanceEvent, value); }
        public static readonly RoutedEvent CustomRowAppearanceEvent = EventManager.RegisterRoutedEvent(nameof(CustomRowAppearance), RoutingStrategy.Bubble, typeof(CustomRowAppearanceEventHandler), typeof(TableView));
        public event CustomRowAppearanceEventHandler CustomRowAppearance { add => AddHandler(CustomRowAppearanceEvent, value); remove => RemoveHandler(CustomRowAppearanceEvent, value); }
        public static readonly RoutedEvent RowDoubleClickEvent = EventManager.RegisterRoutedEvent(nameof(RowDoubleClick), RoutingStrategy.Bubble, typeof(RowDoubleClickEventHandler), typeof(TableView));
        public event RowDoubleClickEventHandler RowDoubleClick { add => AddHandler(RowDoubleClickEvent, value); remove => RemoveHandler(RowDoubleClickEvent, value); }
        public static readonly RoutedEvent RowUpdatedEvent = EventManager.RegisterRoutedEvent(nameof(RowUpdated), RoutingStrategy.Bubble, typeof(RowEventHandler), typeof(TableView));
        public event RowEventHandler RowUpdated { add => AddHandler(RowUpdatedEvent, value); remove => RemoveHandler(RowUpdatedEvent, value); }
        public event CellMergeEventHandler CellMerge;
        public TableViewHitInfo CalcHitInfo(DependencyObject d) => new TableViewHitInfo();
        public TableViewHitInfo CalcHitInfo(Point hitTestPoint) => new TableViewHitInfo();
        public FrameworkElement GetCellElementByRowHandleAndColumn(int rowHandle, ColumnBase column) => this;

        public System.Collections.Generic.IList<GridCell> GetSelectedCells() => new System.Collections.Generic.List<GridCell>();
        public static readonly DependencyProperty AlternateRowBackgroundProperty = DependencyProperty.Register(nameof(AlternateRowBackground), typeof(System.Windows.Media.Brush), typeof(TableView), new PropertyMetadata(default(System.Windows.Media.Brush)));
        public System.Windows.Media.Brush AlternateRowBackground { get => (System.Windows.Media.Brush)GetValue(AlternateRowBackgroundProperty); set => SetValue(AlternateRowBackgroundProperty, value); }

        public void SelectCell(int rowHandle, GridColumn column) { }

        public void RefreshData() { }
    }
}
