// Stand-in for DevExpress EditValueChangedEventArgs: holds values and raises events only.
using System.Windows;

namespace DevExpress.Xpf.Editors
{
    public class EditValueChangedEventArgs : RoutedEventArgs
    {
        public object OldValue { get; set; }
        public object NewValue { get; set; }
        public object EditValue { get => NewValue; set => NewValue = value; }
        public EditValueChangedEventArgs() { }
        public EditValueChangedEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
    }
}
