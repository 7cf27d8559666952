// Stand-in for DevExpress GridColumn: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Grid
{
    public class GridColumn : ColumnBase
    {
        public static readonly DependencyProperty GroupIndexProperty = DependencyProperty.Register(nameof(GroupIndex), typeof(int), typeof(GridColumn), new PropertyMetadata(-1));
        public int GroupIndex { get => (int)GetValue(GroupIndexProperty); set => SetValue(GroupIndexProperty, value); }
        public static readonly DependencyProperty DisplayFormatProperty = DependencyProperty.Register(nameof(DisplayFormat), typeof(string), typeof(GridColumn), new PropertyMetadata(default(string)));
        public string DisplayFormat { get => (string)GetValue(DisplayFormatProperty); set => SetValue(DisplayFormatProperty, value); }
        public DevExpress.Utils.DefaultBoolean AllowEdit { get => AllowEditing; set => AllowEditing = value; }
    }
}
