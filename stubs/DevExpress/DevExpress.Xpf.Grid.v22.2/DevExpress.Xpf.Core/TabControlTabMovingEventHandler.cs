// Stand-in for DevExpress TabControlTabMovingEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Core
{
    public delegate void TabControlTabMovingEventHandler(object sender, TabControlTabMovingEventArgs e);
}
