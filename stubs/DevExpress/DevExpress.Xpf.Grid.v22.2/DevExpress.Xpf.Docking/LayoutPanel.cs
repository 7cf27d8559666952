// Stand-in for DevExpress LayoutPanel: holds values and raises events only.

namespace DevExpress.Xpf.Docking
{
    public class LayoutPanel : ContentItem
    {
    }
}
