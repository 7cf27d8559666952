// Stand-in for DevExpress TabControlTabAddingEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Core
{
    public delegate void TabControlTabAddingEventHandler(object sender, TabControlTabAddingEventArgs e);
}
