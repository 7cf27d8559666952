// Stand-in for DevExpress QueryChartCursorEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Charts
{
    public delegate void QueryChartCursorEventHandler(object sender, QueryChartCursorEventArgs e);
}
