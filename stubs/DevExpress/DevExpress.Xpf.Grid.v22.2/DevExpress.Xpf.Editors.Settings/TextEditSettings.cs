// Stand-in for DevExpress TextEditSettings: holds values and raises events only.
using System.Windows;
using DevExpress.Xpf.Editors;

namespace DevExpress.Xpf.Editors.Settings
{
    /// <summary>
    /// Mask and MaskType are only stored, so no typed text is masked or checked. MaxLength limits
    /// nothing here, unlike DevExpress text editors, which apply these settings to input.
    /// </summary>
    public class TextEditSettings : BaseEditSettings
    {
        public static readonly DependencyProperty MaskProperty = DependencyProperty.Register(nameof(Mask), typeof(string), typeof(TextEditSettings), new PropertyMetadata(default(string)));
        public string Mask { get => (string)GetValue(MaskProperty); set => SetValue(MaskProperty, value); }
        public static readonly DependencyProperty MaskTypeProperty = DependencyProperty.Register(nameof(MaskType), typeof(MaskType), typeof(TextEditSettings), new PropertyMetadata(default(MaskType)));
        public MaskType MaskType { get => (MaskType)GetValue(MaskTypeProperty); set => SetValue(MaskTypeProperty, value); }
        public static readonly DependencyProperty MaskUseAsDisplayFormatProperty = DependencyProperty.Register(nameof(MaskUseAsDisplayFormat), typeof(bool), typeof(TextEditSettings), new PropertyMetadata(default(bool)));
        public bool MaskUseAsDisplayFormat { get => (bool)GetValue(MaskUseAsDisplayFormatProperty); set => SetValue(MaskUseAsDisplayFormatProperty, value); }
        public static readonly DependencyProperty AllowNullInputProperty = DependencyProperty.Register(nameof(AllowNullInput), typeof(bool), typeof(TextEditSettings), new PropertyMetadata(default(bool)));
        public bool AllowNullInput { get => (bool)GetValue(AllowNullInputProperty); set => SetValue(AllowNullInputProperty, value); }
        public static readonly DependencyProperty AllowMouseWheelProperty = DependencyProperty.Register(nameof(AllowMouseWheel), typeof(bool), typeof(TextEditSettings), new PropertyMetadata(true));
        public bool AllowMouseWheel { get => (bool)GetValue(AllowMouseWheelProperty); set => SetValue(AllowMouseWheelProperty, value); }
        public static readonly DependencyProperty MaxLengthProperty = DependencyProperty.Register(nameof(MaxLength), typeof(int), typeof(TextEditSettings), new PropertyMetadata(default(int)));
        public int MaxLength { get => (int)GetValue(MaxLengthProperty); set => SetValue(MaxLengthProperty, value); }
        public static readonly DependencyProperty TextWrappingProperty = DependencyProperty.Register(nameof(TextWrapping), typeof(TextWrapping), typeof(TextEditSettings), new PropertyMetadata(default(TextWrapping)));
        public TextWrapping TextWrapping { get => (TextWrapping)GetValue(TextWrappingProperty); set => SetValue(TextWrappingProperty, value); }
    }
}
