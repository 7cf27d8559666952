// Stand-in for DevExpress DXMessageBox: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Core
{
    public static class DXMessageBox
    {
        public static MessageBoxResult Show(FrameworkElement owner, string messageBoxText) => Show(owner, messageBoxText, string.Empty);
        public static MessageBoxResult Show(FrameworkElement owner, string messageBoxText, string caption)
        {
            var window = owner as Window ?? (owner != null ? Window.GetWindow(owner) : null);
            // Shows the standard WPF MessageBox, not the themed DevExpress dialog.
            return window != null ? MessageBox.Show(window, messageBoxText, caption) : MessageBox.Show(messageBoxText, caption);
        }
    }
}
