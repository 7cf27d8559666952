// Stand-in for DevExpress RibbonPopupMenuShowingEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Ribbon
{
    public delegate void RibbonPopupMenuShowingEventHandler(object sender, RibbonPopupMenuShowingEventArgs e);
}
