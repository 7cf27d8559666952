// Stand-in for DevExpress GridSortInfo: holds values and raises events only.
using System.ComponentModel;
using System.Windows;

namespace DevExpress.Xpf.Grid
{
    public class GridSortInfo : DependencyObject
    {
        public static readonly DependencyProperty FieldNameProperty = DependencyProperty.Register(nameof(FieldName), typeof(string), typeof(GridSortInfo), new PropertyMetadata(default(string)));
        public string FieldName { get => (string)GetValue(FieldNameProperty); set => SetValue(FieldNameProperty, value); }
        public static readonly DependencyProperty SortOrderProperty = DependencyProperty.Register(nameof(SortOrder), typeof(ListSortDirection), typeof(GridSortInfo), new PropertyMetadata(default(ListSortDirection)));
        public ListSortDirection SortOrder { get => (ListSortDirection)GetValue(SortOrderProperty); set => SetValue(SortOrderProperty, value); }
    }
}
