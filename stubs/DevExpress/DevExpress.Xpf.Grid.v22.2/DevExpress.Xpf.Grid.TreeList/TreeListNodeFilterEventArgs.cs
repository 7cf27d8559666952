// Stand-in for DevExpress TreeListNodeFilterEventArgs: holds values and raises events only.

namespace DevExpress.Xpf.Grid.TreeList
{
    public class TreeListNodeFilterEventArgs : TreeListNodeEventArgs
    {
        public bool Visible { get; set; } = true;
        public bool Handled { get; set; }
    }
}
