// Stand-in for DevExpress DrawOptions: holds values and raises events only.
using System.Windows;
using System.Windows.Media;

namespace DevExpress.Xpf.Charts
{
    public class DrawOptions : ChartDependencyObject
    {
        public static readonly DependencyProperty ColorProperty = DependencyProperty.Register(nameof(Color), typeof(Color), typeof(DrawOptions), new PropertyMetadata(default(Color)));
        public Color Color { get => (Color)GetValue(ColorProperty); set => SetValue(ColorProperty, value); }
    }
}
