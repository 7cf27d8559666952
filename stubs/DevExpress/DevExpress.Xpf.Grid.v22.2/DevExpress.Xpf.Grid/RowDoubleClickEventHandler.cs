// Stand-in for DevExpress RowDoubleClickEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Grid
{
    public delegate void RowDoubleClickEventHandler(object sender, RowDoubleClickEventArgs e);
}
