// Stand-in for DevExpress BaseLayoutItem: holds values and raises events only.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Docking
{
    public class BaseLayoutItem : Control
    {
        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register(nameof(Caption), typeof(object), typeof(BaseLayoutItem), new PropertyMetadata(default(object)));
        public object Caption { get => GetValue(CaptionProperty); set => SetValue(CaptionProperty, value); }
        public static readonly DependencyProperty AllowCloseProperty = DependencyProperty.Register(nameof(AllowClose), typeof(bool), typeof(BaseLayoutItem), new PropertyMetadata(true));
        public bool AllowClose { get => (bool)GetValue(AllowCloseProperty); set => SetValue(AllowCloseProperty, value); }
        public static readonly DependencyProperty ShowCloseButtonProperty = DependencyProperty.Register(nameof(ShowCloseButton), typeof(bool), typeof(BaseLayoutItem), new PropertyMetadata(true));
        public bool ShowCloseButton { get => (bool)GetValue(ShowCloseButtonProperty); set => SetValue(ShowCloseButtonProperty, value); }
        public static readonly DependencyProperty AllowDockToFloatingWindowProperty = DependencyProperty.Register(nameof(AllowDockToFloatingWindow), typeof(bool), typeof(BaseLayoutItem), new PropertyMetadata(true));
        public bool AllowDockToFloatingWindow { get => (bool)GetValue(AllowDockToFloatingWindowProperty); set => SetValue(AllowDockToFloatingWindowProperty, value); }
    }
}
