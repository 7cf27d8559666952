// Stand-in for DevExpress TextEdit: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Editors
{
    /// <summary>
    /// Keeps Mask and MaskType as plain values that are never applied, so input and display are not
    /// masked, unlike DevExpress TextEdit.
    /// </summary>
    public class TextEdit : TextEditBase
    {
        public static readonly DependencyProperty MaskProperty = DependencyProperty.Register(nameof(Mask), typeof(string), typeof(TextEdit), new PropertyMetadata(default(string)));
        public string Mask { get => (string)GetValue(MaskProperty); set => SetValue(MaskProperty, value); }
        public static readonly DependencyProperty MaskTypeProperty = DependencyProperty.Register(nameof(MaskType), typeof(MaskType), typeof(TextEdit), new PropertyMetadata(default(MaskType)));
        public MaskType MaskType { get => (MaskType)GetValue(MaskTypeProperty); set => SetValue(MaskTypeProperty, value); }
        public static readonly DependencyProperty MaskUseAsDisplayFormatProperty = DependencyProperty.Register(nameof(MaskUseAsDisplayFormat), typeof(bool), typeof(TextEdit), new PropertyMetadata(default(bool)));
        public bool MaskUseAsDisplayFormat { get => (bool)GetValue(MaskUseAsDisplayFormatProperty); set => SetValue(MaskUseAsDisplayFormatProperty, value); }
        public static readonly DependencyProperty AllowMouseWheelProperty = DependencyProperty.Register(nameof(AllowMouseWheel), typeof(bool), typeof(TextEdit), new PropertyMetadata(true));
        public bool AllowMouseWheel { get => (bool)GetValue(AllowMouseWheelProperty); set => SetValue(AllowMouseWheelProperty, value); }
    }
}
