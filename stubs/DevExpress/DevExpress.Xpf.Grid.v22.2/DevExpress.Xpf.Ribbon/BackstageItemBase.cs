// Stand-in for DevExpress BackstageItemBase: holds values and raises events only.
using System.Windows.Controls;

namespace DevExpress.Xpf.Ribbon
{
    public class BackstageItemBase : HeaderedContentControl
    {
    }
}
