// Stand-in for DevExpress TableView: nothing is drawn; the hit row of an element, the selected cells
// and the focused row answer from the grid's rows.
using System.Linq;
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
        /// <summary>
        /// CellMerge is never raised in this stub, unlike DevExpress, which raises it while
        /// AllowCellMerge is on so that a handler can decide whether neighboring cells merge.
        /// </summary>
        public event CellMergeEventHandler CellMerge;
        /// <summary>The row (and the cell's column) that an element of the view belongs to.</summary>
        public TableViewHitInfo CalcHitInfo(DependencyObject d)
        {
            int rowHandle = FindRowHandle(d, out ColumnBase column);
            bool inRow = rowHandle != DataControlBase.InvalidRowHandle;
            return new TableViewHitInfo { RowHandle = rowHandle, Column = column, InRow = inRow, InDataRow = inRow, InRowCell = inRow && column != null, InCell = inRow && column != null };
        }
        public TableViewHitInfo CalcHitInfo(Point hitTestPoint) => CalcHitInfo(InputHitTest(hitTestPoint) as DependencyObject);
        /// <summary>
        /// Returns the view itself for any row and column in this stub, unlike DevExpress, which
        /// returns the element of that cell, or null when the cell is not shown.
        /// </summary>
        public FrameworkElement GetCellElementByRowHandleAndColumn(int rowHandle, ColumnBase column) => this;

        private readonly System.Collections.Generic.List<GridCell> selectedCells = new System.Collections.Generic.List<GridCell>();

        /// <summary>The cells selected by SelectCell whose rows are still there; with none, the focused cell.</summary>
        public System.Collections.Generic.IList<GridCell> GetSelectedCells()
        {
            selectedCells.RemoveAll(cell => DataControl?.IsValidRowHandle(cell.RowHandle) != true);
            if (selectedCells.Count == 0 && DataControl?.IsValidRowHandle(FocusedRowHandle) == true && DataControl.CurrentColumn is GridColumn column)
            {
                return new System.Collections.Generic.List<GridCell> { new GridCell(FocusedRowHandle, column) };
            }
            return new System.Collections.Generic.List<GridCell>(selectedCells);
        }
        public static readonly DependencyProperty NewItemRowPositionProperty = DependencyProperty.Register(nameof(NewItemRowPosition), typeof(NewItemRowPosition), typeof(TableView), new PropertyMetadata(NewItemRowPosition.None));
        public NewItemRowPosition NewItemRowPosition { get => (NewItemRowPosition)GetValue(NewItemRowPositionProperty); set => SetValue(NewItemRowPositionProperty, value); }
        public static readonly DependencyProperty AlternateRowBackgroundProperty = DependencyProperty.Register(nameof(AlternateRowBackground), typeof(System.Windows.Media.Brush), typeof(TableView), new PropertyMetadata(default(System.Windows.Media.Brush)));
        public System.Windows.Media.Brush AlternateRowBackground { get => (System.Windows.Media.Brush)GetValue(AlternateRowBackgroundProperty); set => SetValue(AlternateRowBackgroundProperty, value); }

        public void SelectCell(int rowHandle, GridColumn column)
        {
            if (column != null && DataControl?.IsValidRowHandle(rowHandle) == true && !selectedCells.Any(cell => cell.RowHandle == rowHandle && cell.Column == column))
            {
                selectedCells.Add(new GridCell(rowHandle, column));
            }
        }

        internal void UnselectCells() => selectedCells.Clear();

        /// <summary>
        /// Does nothing in this stub, unlike DevExpress, which refreshes the rows the view shows
        /// from its data.
        /// </summary>
        public void RefreshData() { }
    }
}
