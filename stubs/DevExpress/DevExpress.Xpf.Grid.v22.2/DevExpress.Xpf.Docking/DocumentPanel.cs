// Stand-in for DevExpress DocumentPanel: holds values and raises events only.

namespace DevExpress.Xpf.Docking
{
    public class DocumentPanel : LayoutPanel
    {
    }
}
