// Stand-in for DevExpress RibbonPropertyChangedEventArgs: holds values and raises events only.
using System;

namespace DevExpress.Xpf.Ribbon
{
    public class RibbonPropertyChangedEventArgs : EventArgs
    {
        public object OldValue { get; set; }
        public object NewValue { get; set; }
    }
}
