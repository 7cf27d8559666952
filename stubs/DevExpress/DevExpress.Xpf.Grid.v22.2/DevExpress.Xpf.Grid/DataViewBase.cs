// Stand-in for DevExpress DataViewBase: holds values and raises events only.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Grid
{
    public class DataViewBase : Control
    {
        public static readonly DependencyProperty FocusedRowHandleProperty = DependencyProperty.Register(
            nameof(FocusedRowHandle), typeof(int), typeof(DataViewBase), new PropertyMetadata(0));

        public int FocusedRowHandle
        {
            get => (int)GetValue(FocusedRowHandleProperty);
            set => SetValue(FocusedRowHandleProperty, value);
        }
    }
}
