// Stand-in for DevExpress RibbonDefaultPageCategory: holds values and raises events only.

namespace DevExpress.Xpf.Ribbon
{
    public class RibbonDefaultPageCategory : RibbonPageCategoryBase
    {
    }
}
