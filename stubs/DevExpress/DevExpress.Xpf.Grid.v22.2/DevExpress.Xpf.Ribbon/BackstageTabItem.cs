// Stand-in for DevExpress BackstageTabItem: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Ribbon
{
    public class BackstageTabItem : BackstageItem
    {
        public static readonly DependencyProperty ControlPaneProperty = DependencyProperty.Register(nameof(ControlPane), typeof(object), typeof(BackstageTabItem), new PropertyMetadata(default(object)));
        public object ControlPane { get => GetValue(ControlPaneProperty); set => SetValue(ControlPaneProperty, value); }
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register(nameof(IsSelected), typeof(bool), typeof(BackstageTabItem), new PropertyMetadata(default(bool)));
        public bool IsSelected { get => (bool)GetValue(IsSelectedProperty); set => SetValue(IsSelectedProperty, value); }
    }
}
