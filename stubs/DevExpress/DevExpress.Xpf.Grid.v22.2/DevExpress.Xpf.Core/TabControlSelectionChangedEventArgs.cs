// Stand-in for DevExpress TabControlSelectionChangedEventArgs: holds values and raises events only.
using System;

namespace DevExpress.Xpf.Core
{
    public class TabControlSelectionChangedEventArgs : System.Windows.RoutedEventArgs
    {
        public int OldSelectedIndex { get; set; }
        public int NewSelectedIndex { get; set; }
        public object OldSelectedItem { get; set; }
        public object NewSelectedItem { get; set; }
        public object OldItem { get => OldSelectedItem; set => OldSelectedItem = value; }
        public object NewItem { get => NewSelectedItem; set => NewSelectedItem = value; }
        public DXTabItem SelectedTabItem => NewSelectedItem as DXTabItem;
        public DXTabItem NewTab { get => NewSelectedItem as DXTabItem; set => NewSelectedItem = value; }
    }
}
