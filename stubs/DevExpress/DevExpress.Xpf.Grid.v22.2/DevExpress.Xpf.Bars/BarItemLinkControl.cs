// Stand-in for DevExpress BarItemLinkControl: holds values and raises events only.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Bars
{
    public class BarItemLinkControl : Control
    {
        public static readonly DependencyProperty LayoutTypeProperty = DependencyProperty.Register(nameof(LayoutType), typeof(BarItemLayoutType), typeof(BarItemLinkControl), new PropertyMetadata(default(BarItemLayoutType)));
        public BarItemLayoutType LayoutType { get => (BarItemLayoutType)GetValue(LayoutTypeProperty); set => SetValue(LayoutTypeProperty, value); }
    }
}
