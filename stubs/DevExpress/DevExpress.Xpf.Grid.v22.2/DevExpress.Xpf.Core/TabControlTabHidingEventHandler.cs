// Stand-in for DevExpress TabControlTabHidingEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Core
{
    public delegate void TabControlTabHidingEventHandler(object sender, TabControlTabHidingEventArgs e);
}
