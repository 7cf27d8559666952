// Stand-in for DevExpress ValidationEventArgs: holds values and raises events only.
using System.Globalization;
using System.Windows;

namespace DevExpress.Xpf.Editors
{
    public class ValidationEventArgs : RoutedEventArgs
    {
        public object Value { get; set; }
        public bool IsValid { get; set; } = true;
        public CultureInfo Culture { get; set; }
    }
}
