// Stand-in for DevExpress BackstageSeparatorItem: holds values and raises events only.

namespace DevExpress.Xpf.Ribbon
{
    public class BackstageSeparatorItem : BackstageItemBase
    {
    }
}
