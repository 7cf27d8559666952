// Stand-in for DevExpress TabControlViewBase: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Core
{
    public abstract class TabControlViewBase : FrameworkElement
    {
        public static readonly DependencyProperty HeaderLocationProperty = DependencyProperty.Register(nameof(HeaderLocation), typeof(HeaderLocation), typeof(TabControlViewBase), new PropertyMetadata(HeaderLocation.Top));
        public HeaderLocation HeaderLocation { get => (HeaderLocation)GetValue(HeaderLocationProperty); set => SetValue(HeaderLocationProperty, value); }
        public static readonly DependencyProperty HideButtonShowModeProperty = DependencyProperty.Register(nameof(HideButtonShowMode), typeof(HideButtonShowMode), typeof(TabControlViewBase), new PropertyMetadata(default(HideButtonShowMode)));
        public HideButtonShowMode HideButtonShowMode { get => (HideButtonShowMode)GetValue(HideButtonShowModeProperty); set => SetValue(HideButtonShowModeProperty, value); }
        public static readonly DependencyProperty NewButtonShowModeProperty = DependencyProperty.Register(nameof(NewButtonShowMode), typeof(NewButtonShowMode), typeof(TabControlViewBase), new PropertyMetadata(default(NewButtonShowMode)));
        public NewButtonShowMode NewButtonShowMode { get => (NewButtonShowMode)GetValue(NewButtonShowModeProperty); set => SetValue(NewButtonShowModeProperty, value); }
    }
}
