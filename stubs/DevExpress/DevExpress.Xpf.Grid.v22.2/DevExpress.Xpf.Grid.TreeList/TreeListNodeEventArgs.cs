// Stand-in for DevExpress TreeListNodeEventArgs: holds values and raises events only.
using System.Windows;
using DevExpress.Xpf.Grid;

namespace DevExpress.Xpf.Grid.TreeList
{
    public class TreeListNodeEventArgs : RoutedEventArgs
    {
        public TreeListNode Node { get; set; }
        public object Row { get; set; }
    }
}
