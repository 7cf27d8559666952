// Stand-in for DevExpress TabControlStretchView: holds values and raises events only.

namespace DevExpress.Xpf.Core
{
    public class TabControlStretchView : TabControlViewBase
    {
    }
}
