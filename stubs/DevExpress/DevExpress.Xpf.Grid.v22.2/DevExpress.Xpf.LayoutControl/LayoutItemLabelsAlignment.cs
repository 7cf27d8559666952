// Stand-in for DevExpress LayoutItemLabelsAlignment: holds values and raises events only.
namespace DevExpress.Xpf.LayoutControl
{
    public enum LayoutItemLabelsAlignment
    {
        Default,
        Local
    }
}
