// Stand-in for DevExpress LayoutItem: holds values and raises events only.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.LayoutControl
{
    public class LayoutItem : ContentControl
    {
        public static readonly DependencyProperty LabelProperty = DependencyProperty.Register(nameof(Label), typeof(object), typeof(LayoutItem), new PropertyMetadata(default(object)));
        public object Label { get => GetValue(LabelProperty); set => SetValue(LabelProperty, value); }
        public static readonly DependencyProperty LabelPositionProperty = DependencyProperty.Register(nameof(LabelPosition), typeof(LayoutItemLabelPosition), typeof(LayoutItem), new PropertyMetadata(default(LayoutItemLabelPosition)));
        public LayoutItemLabelPosition LabelPosition { get => (LayoutItemLabelPosition)GetValue(LabelPositionProperty); set => SetValue(LabelPositionProperty, value); }
        public static readonly DependencyProperty IsRequiredProperty = DependencyProperty.Register(nameof(IsRequired), typeof(bool), typeof(LayoutItem), new PropertyMetadata(default(bool)));
        public bool IsRequired { get => (bool)GetValue(IsRequiredProperty); set => SetValue(IsRequiredProperty, value); }
    }
}
