// Stand-in for DevExpress TreeListCustomColumnDisplayTextEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Grid
{
    public delegate void TreeListCustomColumnDisplayTextEventHandler(object sender, TreeListCustomColumnDisplayTextEventArgs e);
}
