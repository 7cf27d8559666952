// Stand-in for DevExpress TabControlSelectionChangingEventArgs: holds values and raises events only.
using System.ComponentModel;

namespace DevExpress.Xpf.Core
{
    public class TabControlSelectionChangingEventArgs : CancelEventArgs
    {
        public int OldSelectedIndex { get; set; }
        public int NewSelectedIndex { get; set; }
        public object OldSelectedItem { get; set; }
        public object NewSelectedItem { get; set; }
        public TabControlSelectionChangingEventArgs() { }
        public TabControlSelectionChangingEventArgs(int oldSelectedIndex, int newSelectedIndex, object oldSelectedItem, object newSelectedItem)
        {
            OldSelectedIndex = oldSelectedIndex;
            NewSelectedIndex = newSelectedIndex;
            OldSelectedItem = oldSelectedItem;
            NewSelectedItem = newSelectedItem;
        }
    }
}
