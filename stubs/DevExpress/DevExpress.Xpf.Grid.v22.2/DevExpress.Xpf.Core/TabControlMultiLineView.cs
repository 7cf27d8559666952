// Stand-in for DevExpress TabControlMultiLineView: holds values and raises events only.

namespace DevExpress.Xpf.Core
{
    public class TabControlMultiLineView : TabControlViewBase
    {
    }
}
