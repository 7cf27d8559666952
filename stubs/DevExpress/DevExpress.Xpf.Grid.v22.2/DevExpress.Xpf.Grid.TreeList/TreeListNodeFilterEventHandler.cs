// Stand-in for DevExpress TreeListNodeFilterEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Grid.TreeList
{
    public delegate void TreeListNodeFilterEventHandler(object sender, TreeListNodeFilterEventArgs e);
}
