// Stand-in for DevExpress GlyphSize: holds values and raises events only.
namespace DevExpress.Xpf.Bars
{
    public enum GlyphSize
    {
        Default,
        Small,
        Medium,
        Large,
        Custom
    }
}
