// Stand-in for DevExpress SpinEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Editors
{
    public delegate void SpinEventHandler(object sender, SpinEventArgs e);
}
