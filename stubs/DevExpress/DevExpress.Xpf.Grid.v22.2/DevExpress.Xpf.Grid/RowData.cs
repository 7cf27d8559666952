// Stand-in for DevExpress RowData: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Grid
{
    public class RowData : DependencyObject
    {
        public static readonly DependencyProperty RowProperty = DependencyProperty.Register(nameof(Row), typeof(object), typeof(RowData), new PropertyMetadata(default(object)));
        public object Row { get => GetValue(RowProperty); set => SetValue(RowProperty, value); }
        public static readonly DependencyProperty RowHandleProperty = DependencyProperty.Register(nameof(RowHandle), typeof(RowHandle), typeof(RowData), new PropertyMetadata(default(RowHandle)));
        public RowHandle RowHandle { get => (RowHandle)GetValue(RowHandleProperty); set => SetValue(RowHandleProperty, value); }
        public static readonly DependencyProperty IsFocusedProperty = DependencyProperty.Register(nameof(IsFocused), typeof(bool), typeof(RowData), new PropertyMetadata(default(bool)));
        public bool IsFocused { get => (bool)GetValue(IsFocusedProperty); set => SetValue(IsFocusedProperty, value); }
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register(nameof(IsSelected), typeof(bool), typeof(RowData), new PropertyMetadata(default(bool)));
        public bool IsSelected { get => (bool)GetValue(IsSelectedProperty); set => SetValue(IsSelectedProperty, value); }
        public DataViewBase View { get; set; }
    }
}
