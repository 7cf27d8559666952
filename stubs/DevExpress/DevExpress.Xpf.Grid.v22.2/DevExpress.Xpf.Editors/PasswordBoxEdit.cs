// Stand-in for DevExpress PasswordBoxEdit: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Editors
{
    public class PasswordBoxEdit : TextEditBase
    {
        public static readonly DependencyProperty PasswordProperty = DependencyProperty.Register(nameof(Password), typeof(string), typeof(PasswordBoxEdit), new PropertyMetadata(default(string)));
        public string Password { get => (string)GetValue(PasswordProperty); set => SetValue(PasswordProperty, value); }
    }
}
