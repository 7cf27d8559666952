// Stand-in for DevExpress MaskType: holds values and raises events only.
namespace DevExpress.Xpf.Editors
{
    public enum MaskType
    {
        None,
        DateTime,
        DateTimeAdvancingCaret,
        Numeric,
        RegEx,
        Regular,
        Simple,
        TimeSpan,
        TimeSpanAdvancingCaret
    }
}
