// Stand-in for DevExpress ClosePopupEventArgs: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Editors
{
    public class ClosePopupEventArgs : RoutedEventArgs
    {
        public PopupCloseMode CloseMode { get; set; }
        public object EditValue { get; set; }
    }
}
