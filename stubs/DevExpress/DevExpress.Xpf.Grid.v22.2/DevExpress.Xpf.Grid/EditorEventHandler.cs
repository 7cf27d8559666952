// Stand-in for DevExpress EditorEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Grid
{
    public delegate void EditorEventHandler(object sender, EditorEventArgs e);
}
