// Stand-in for DevExpress SpinEventArgs: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Editors
{
    public class SpinEventArgs : RoutedEventArgs
    {
        public bool IsSpinUp { get; set; }
    }
}
