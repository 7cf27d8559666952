// Stand-in for DevExpress BaseEditSettings: holds values and raises events only.
using System.Windows;
using System.Windows.Data;

namespace DevExpress.Xpf.Editors.Settings
{
    /// <summary>
    /// Values here are only kept in dependency properties. Unlike DevExpress BaseEditSettings,
    /// which creates and configures the in-place editors that a grid column shows, this stub builds
    /// no editor and applies no format, alignment, border, null text or converter.
    /// </summary>
    public class BaseEditSettings : FrameworkContentElement
    {
        public static readonly DependencyProperty DisplayFormatProperty = DependencyProperty.Register(nameof(DisplayFormat), typeof(string), typeof(BaseEditSettings), new PropertyMetadata(default(string)));
        public string DisplayFormat { get => (string)GetValue(DisplayFormatProperty); set => SetValue(DisplayFormatProperty, value); }
        public static readonly DependencyProperty HorizontalContentAlignmentProperty = DependencyProperty.Register(nameof(HorizontalContentAlignment), typeof(EditSettingsHorizontalAlignment), typeof(BaseEditSettings), new PropertyMetadata(default(EditSettingsHorizontalAlignment)));
        public EditSettingsHorizontalAlignment HorizontalContentAlignment { get => (EditSettingsHorizontalAlignment)GetValue(HorizontalContentAlignmentProperty); set => SetValue(HorizontalContentAlignmentProperty, value); }
        public static readonly DependencyProperty ValidateOnTextInputProperty = DependencyProperty.Register(nameof(ValidateOnTextInput), typeof(bool), typeof(BaseEditSettings), new PropertyMetadata(true));
        public bool ValidateOnTextInput { get => (bool)GetValue(ValidateOnTextInputProperty); set => SetValue(ValidateOnTextInputProperty, value); }
        public static readonly DependencyProperty ShowBorderProperty = DependencyProperty.Register(nameof(ShowBorder), typeof(bool), typeof(BaseEditSettings), new PropertyMetadata(true));
        public bool ShowBorder { get => (bool)GetValue(ShowBorderProperty); set => SetValue(ShowBorderProperty, value); }
        public static readonly DependencyProperty NullTextProperty = DependencyProperty.Register(nameof(NullText), typeof(string), typeof(BaseEditSettings), new PropertyMetadata(default(string)));
        public string NullText { get => (string)GetValue(NullTextProperty); set => SetValue(NullTextProperty, value); }
        public static readonly DependencyProperty DisplayTextConverterProperty = DependencyProperty.Register(nameof(DisplayTextConverter), typeof(IValueConverter), typeof(BaseEditSettings), new PropertyMetadata(default(IValueConverter)));
        public IValueConverter DisplayTextConverter { get => (IValueConverter)GetValue(DisplayTextConverterProperty); set => SetValue(DisplayTextConverterProperty, value); }
        public static readonly DependencyProperty StyleSettingsProperty = DependencyProperty.Register(nameof(StyleSettings), typeof(BaseEditStyleSettings), typeof(BaseEditSettings), new PropertyMetadata(default(BaseEditStyleSettings)));
        public BaseEditStyleSettings StyleSettings { get => (BaseEditStyleSettings)GetValue(StyleSettingsProperty); set => SetValue(StyleSettingsProperty, value); }
    }
}
