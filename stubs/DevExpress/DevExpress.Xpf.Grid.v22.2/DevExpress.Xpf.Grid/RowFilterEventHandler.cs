// Stand-in for DevExpress RowFilterEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Grid
{
    public delegate void RowFilterEventHandler(object sender, RowFilterEventArgs e);
}
