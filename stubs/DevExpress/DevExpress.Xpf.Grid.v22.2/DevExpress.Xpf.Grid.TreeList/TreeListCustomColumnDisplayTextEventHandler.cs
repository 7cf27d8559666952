// Stand-in for DevExpress TreeListCustomColumnDisplayTextEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Grid.TreeList
{
    public delegate void TreeListCustomColumnDisplayTextEventHandler(object sender, TreeListCustomColumnDisplayTextEventArgs e);
}
