// Stand-in for DevExpress CustomDisplayTextEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Editors
{
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);
}
