// Stand-in for DevExpress BarStaticItem: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Bars
{
    public class BarStaticItem : BarItem
    {
        public static readonly DependencyProperty ShowBorderProperty = DependencyProperty.Register(nameof(ShowBorder), typeof(bool), typeof(BarStaticItem), new PropertyMetadata(true));
        public bool ShowBorder { get => (bool)GetValue(ShowBorderProperty); set => SetValue(ShowBorderProperty, value); }
    }
}
