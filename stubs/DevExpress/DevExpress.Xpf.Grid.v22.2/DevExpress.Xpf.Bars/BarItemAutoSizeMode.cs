// Stand-in for DevExpress BarItemAutoSizeMode: holds values and raises events only.
namespace DevExpress.Xpf.Bars
{
    public enum BarItemAutoSizeMode
    {
        None,
        Content,
        Fill
    }
}
