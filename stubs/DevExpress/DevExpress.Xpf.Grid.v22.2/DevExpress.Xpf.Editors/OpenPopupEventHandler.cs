// Stand-in for DevExpress OpenPopupEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Editors
{
    public delegate void OpenPopupEventHandler(object sender, OpenPopupEventArgs e);
}
