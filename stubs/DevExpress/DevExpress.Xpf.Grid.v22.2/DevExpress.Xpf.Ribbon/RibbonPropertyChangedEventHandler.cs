// Stand-in for DevExpress RibbonPropertyChangedEventHandler: holds values and raises events only.
namespace DevExpress.Xpf.Ribbon
{
    public delegate void RibbonPropertyChangedEventHandler(object sender, RibbonPropertyChangedEventArgs e);
}
