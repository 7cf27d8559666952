// Stand-in for DevExpress GridColumnData: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Grid
{
    public class GridColumnData : DependencyObject
    {
        public DataViewBase View { get; set; }
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(nameof(Value), typeof(object), typeof(GridColumnData), new PropertyMetadata(default(object)));
        public object Value { get => GetValue(ValueProperty); set => SetValue(ValueProperty, value); }
        public static readonly DependencyProperty ColumnProperty = DependencyProperty.Register(nameof(Column), typeof(ColumnBase), typeof(GridColumnData), new PropertyMetadata(default(ColumnBase)));
        public ColumnBase Column { get => (ColumnBase)GetValue(ColumnProperty); set => SetValue(ColumnProperty, value); }
        public static readonly DependencyProperty RowDataProperty = DependencyProperty.Register(nameof(RowData), typeof(RowData), typeof(GridColumnData), new PropertyMetadata(default(RowData)));
        public RowData RowData { get => (RowData)GetValue(RowDataProperty); set => SetValue(RowDataProperty, value); }
        public object Row => RowData?.Row;
        public object GetCellValue() => Value;
        public static readonly DependencyProperty DataProperty = DependencyProperty.Register(nameof(Data), typeof(object), typeof(GridColumnData), new PropertyMetadata(default(object)));
        public object Data { get => GetValue(DataProperty); set => SetValue(DataProperty, value); }
    }
}
