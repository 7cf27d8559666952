// Stand-in for DevExpress ColumnHeaderClickEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Grid
{
    public delegate void ColumnHeaderClickEventHandler(object sender, ColumnHeaderClickEventArgs e);
}
