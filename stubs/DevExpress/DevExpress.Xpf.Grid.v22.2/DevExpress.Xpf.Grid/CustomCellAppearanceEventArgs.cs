// Stand-in for DevExpress CustomCellAppearanceEventArgs: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Grid
{
    public class CustomCellAppearanceEventArgs : RoutedEventArgs
    {
        public ColumnBase Column { get; set; }
        public int RowHandle { get; set; }
        public object Row { get; set; }
        public DependencyProperty Property { get; set; }
        public object Result { get; set; }
        public SelectionState RowSelectionState { get; set; }
        public SelectionState CellSelectionState { get; set; }
        public SelectionState SelectionState { get; set; }
        public bool IsEditing { get; set; }
        public System.Windows.Media.Brush Background { get; set; }
        public bool IsFontWeightInherited { get; set; }

        public object Appearance { get; set; }

        public bool Selected { get; set; }

        public bool IsFocusedCell { get; set; }
        public EditGridCellData Cell { get; set; }
        public DataViewBase GetView() => Column?.View;
        public new DataViewBase Source { get; set; }
        public System.Windows.Media.Brush Foreground { get; set; }
        public object Value { get => Result; set => Result = value; }
        public bool IsEditorFocused { get; set; }
        public DataViewBase View { get; set; }
    }
}
