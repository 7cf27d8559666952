// Stand-in for DevExpress AllowPropertyEventArgs: holds values and raises events only.
using System.ComponentModel;
using System.Windows;

namespace DevExpress.Xpf.Core.Serialization
{
    public class AllowPropertyEventArgs : RoutedEventArgs
    {
        public PropertyDescriptor Property { get; set; }
        public DependencyProperty DependencyProperty { get; set; }
        public bool Allow { get; set; } = true;
    }
}
