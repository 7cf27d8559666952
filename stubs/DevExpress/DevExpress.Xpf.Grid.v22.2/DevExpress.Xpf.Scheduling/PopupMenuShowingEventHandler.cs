// Stand-in for DevExpress PopupMenuShowingEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Scheduling
{
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
}
