// Stand-in for DevExpress LayoutGroupView: holds values and raises events only.
namespace DevExpress.Xpf.LayoutControl
{
    public enum LayoutGroupView
    {
        Group,
        GroupBox,
        Tabs
    }
}
