// Stand-in for DevExpress DocumentCancelEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Docking
{
    public delegate void DocumentCancelEventHandler(object sender, DocumentCancelEventArgs e);
}
