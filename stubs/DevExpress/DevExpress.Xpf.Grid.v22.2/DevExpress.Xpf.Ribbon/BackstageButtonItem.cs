// Stand-in for DevExpress BackstageButtonItem: holds values and raises events only.

namespace DevExpress.Xpf.Ribbon
{
    public class BackstageButtonItem : BackstageItem
    {
    }
}
