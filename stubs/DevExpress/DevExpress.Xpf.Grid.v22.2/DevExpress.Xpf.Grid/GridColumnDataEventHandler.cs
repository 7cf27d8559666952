// Stand-in for DevExpress GridColumnDataEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Grid
{
    public delegate void GridColumnDataEventHandler(object sender, GridColumnDataEventArgs e);
}
