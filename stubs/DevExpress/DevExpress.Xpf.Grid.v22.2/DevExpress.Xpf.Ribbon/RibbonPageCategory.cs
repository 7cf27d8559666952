// Stand-in for DevExpress RibbonPageCategory: holds values and raises events only.

namespace DevExpress.Xpf.Ribbon
{
    public class RibbonPageCategory : RibbonPageCategoryBase
    {
    }
}
