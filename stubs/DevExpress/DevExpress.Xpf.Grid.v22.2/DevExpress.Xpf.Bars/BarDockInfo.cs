// Stand-in for DevExpress BarDockInfo: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Bars
{
    public class BarDockInfo : DependencyObject
    {
        public static readonly DependencyProperty ContainerTypeProperty = DependencyProperty.Register(nameof(ContainerType), typeof(BarContainerType), typeof(BarDockInfo), new PropertyMetadata(default(BarContainerType)));
        public BarContainerType ContainerType { get => (BarContainerType)GetValue(ContainerTypeProperty); set => SetValue(ContainerTypeProperty, value); }
        public static readonly DependencyProperty RowProperty = DependencyProperty.Register(nameof(Row), typeof(int), typeof(BarDockInfo), new PropertyMetadata(default(int)));
        public int Row { get => (int)GetValue(RowProperty); set => SetValue(RowProperty, value); }
        public static readonly DependencyProperty ColumnProperty = DependencyProperty.Register(nameof(Column), typeof(int), typeof(BarDockInfo), new PropertyMetadata(default(int)));
        public int Column { get => (int)GetValue(ColumnProperty); set => SetValue(ColumnProperty, value); }
    }
}
