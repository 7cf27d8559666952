// Stand-in for DevExpress LayoutItemLabelPosition: holds values and raises events only.
namespace DevExpress.Xpf.LayoutControl
{
    public enum LayoutItemLabelPosition
    {
        Left,
        Top
    }
}
