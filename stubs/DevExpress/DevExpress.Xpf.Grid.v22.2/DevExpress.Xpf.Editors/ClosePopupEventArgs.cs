// Stand-in for DevExpress ClosePopupEventArgs: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Editors
{
    public class ClosePopupEventArgs : RoutedEventArgs
    {
        public PopupCloseMode CloseMode { get; set; }
        public PopupCloseMode PopupCloseMode { get => CloseMode; set => CloseMode = value; }
        public object EditValue { get; set; }
        public object PopupResult { get => EditValue; set => EditValue = value; }
        public bool Reopen { get; set; }
    }
}
