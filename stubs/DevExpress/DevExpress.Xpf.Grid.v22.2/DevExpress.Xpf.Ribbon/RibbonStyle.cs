// Stand-in for DevExpress RibbonStyle: holds values and raises events only.
namespace DevExpress.Xpf.Ribbon
{
    public enum RibbonStyle
    {
        Office2007,
        Office2010,
        TabletOffice,
        OfficeSlim,
        Office2019
    }
}
