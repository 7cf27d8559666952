// Stand-in for DevExpress AutoSuggestEditSettings: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Editors.Settings
{
    public class AutoSuggestEditSettings : PopupBaseEditSettings
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(nameof(ItemsSource), typeof(object), typeof(AutoSuggestEditSettings), new PropertyMetadata(default(object)));
        public object ItemsSource { get => GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public static readonly DependencyProperty DisplayMemberProperty = DependencyProperty.Register(nameof(DisplayMember), typeof(string), typeof(AutoSuggestEditSettings), new PropertyMetadata(default(string)));
        public string DisplayMember { get => (string)GetValue(DisplayMemberProperty); set => SetValue(DisplayMemberProperty, value); }
    }
}
