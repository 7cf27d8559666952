// Stand-in for DevExpress ComboBoxEditSettings: holds values and raises events only.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace DevExpress.Xpf.Editors.Settings
{
    [ContentProperty("Items")]
    public class ComboBoxEditSettings : LookUpEditSettingsBase
    {
        public static readonly DependencyProperty DisplayTemplateProperty = DependencyProperty.Register(nameof(DisplayTemplate), typeof(ControlTemplate), typeof(ComboBoxEditSettings), new PropertyMetadata(default(ControlTemplate)));
        public ControlTemplate DisplayTemplate { get => (ControlTemplate)GetValue(DisplayTemplateProperty); set => SetValue(DisplayTemplateProperty, value); }
    }
}
