// Stand-in for DevExpress CustomDrawSeriesPointEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Charts
{
    public delegate void CustomDrawSeriesPointEventHandler(object sender, CustomDrawSeriesPointEventArgs e);
}
