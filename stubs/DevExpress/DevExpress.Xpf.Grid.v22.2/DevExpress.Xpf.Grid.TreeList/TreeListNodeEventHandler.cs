// Stand-in for DevExpress TreeListNodeEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Grid.TreeList
{
    public delegate void TreeListNodeEventHandler(object sender, TreeListNodeEventArgs e);
}
