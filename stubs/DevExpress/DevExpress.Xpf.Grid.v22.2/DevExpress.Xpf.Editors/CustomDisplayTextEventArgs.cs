// Stand-in for DevExpress CustomDisplayTextEventArgs: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Editors
{
    public class CustomDisplayTextEventArgs : RoutedEventArgs
    {
        public object EditValue { get; set; }
        public object Value { get; set; }
        public string DisplayText { get; set; }
    }
}
