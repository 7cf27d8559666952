// Stand-in for DevExpress ButtonEditSettings: holds values and raises events only.
using System.Windows;
using System.Windows.Markup;
using DevExpress.Xpf.Editors;

namespace DevExpress.Xpf.Editors.Settings
{
    /// <summary>
    /// Buttons are only collected here. Unlike DevExpress button editors, this stub shows none of
    /// them and adds no default button.
    /// </summary>
    [ContentProperty("Buttons")]
    public class ButtonEditSettings : TextEditSettings
    {
        public ButtonInfoCollection Buttons { get; } = new ButtonInfoCollection();
        public static readonly DependencyProperty AllowDefaultButtonProperty = DependencyProperty.Register(nameof(AllowDefaultButton), typeof(bool?), typeof(ButtonEditSettings), new PropertyMetadata(null));
        public bool? AllowDefaultButton { get => (bool?)GetValue(AllowDefaultButtonProperty); set => SetValue(AllowDefaultButtonProperty, value); }
        public static readonly DependencyProperty IsTextEditableProperty = DependencyProperty.Register(nameof(IsTextEditable), typeof(bool?), typeof(ButtonEditSettings), new PropertyMetadata(null));
        public bool? IsTextEditable { get => (bool?)GetValue(IsTextEditableProperty); set => SetValue(IsTextEditableProperty, value); }
    }
}
