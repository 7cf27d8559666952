// Stand-in for DevExpress ClosePopupEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Editors
{
    public delegate void ClosePopupEventHandler(object sender, ClosePopupEventArgs e);
}
