// Stand-in for DevExpress TreeListNodeAllowEventArgs: holds values and raises events only.

namespace DevExpress.Xpf.Grid.TreeList
{
    public class TreeListNodeAllowEventArgs : TreeListNodeEventArgs
    {
        public bool Allow { get; set; } = true;
    }
}
