// Stand-in for DevExpress TabControlScrollView: holds values and raises events only.

namespace DevExpress.Xpf.Core
{
    public class TabControlScrollView : TabControlViewBase
    {
    }
}
