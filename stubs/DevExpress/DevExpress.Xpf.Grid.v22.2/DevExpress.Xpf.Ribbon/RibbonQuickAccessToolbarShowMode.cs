// Stand-in for DevExpress RibbonQuickAccessToolbarShowMode: holds values and raises events only.
namespace DevExpress.Xpf.Ribbon
{
    public enum RibbonQuickAccessToolbarShowMode
    {
        Default,
        ShowAbove,
        ShowBelow,
        Hide
    }
}
