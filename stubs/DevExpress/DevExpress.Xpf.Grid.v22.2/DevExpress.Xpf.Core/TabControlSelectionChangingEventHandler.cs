// Stand-in for DevExpress TabControlSelectionChangingEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Core
{
    public delegate void TabControlSelectionChangingEventHandler(object sender, TabControlSelectionChangingEventArgs e);
}
