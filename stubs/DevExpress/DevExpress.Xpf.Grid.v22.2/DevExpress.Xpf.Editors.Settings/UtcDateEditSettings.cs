// Stand-in for DevExpress UtcDateEditSettings: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Editors.Settings
{
    public class UtcDateEditSettings : DateEditSettings
    {
        public static readonly DependencyProperty AllowInitiallyCloseUpOnFocusProperty = DependencyProperty.Register(nameof(AllowInitiallyCloseUpOnFocus), typeof(bool), typeof(UtcDateEditSettings), new PropertyMetadata(default(bool)));
        public bool AllowInitiallyCloseUpOnFocus { get => (bool)GetValue(AllowInitiallyCloseUpOnFocusProperty); set => SetValue(AllowInitiallyCloseUpOnFocusProperty, value); }
    }
}
