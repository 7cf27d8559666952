// Stand-in for DevExpress RowAllowEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Grid
{
    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);
}
