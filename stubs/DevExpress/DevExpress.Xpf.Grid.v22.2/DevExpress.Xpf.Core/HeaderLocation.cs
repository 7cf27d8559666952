// Stand-in for DevExpress HeaderLocation: holds values and raises events only.
namespace DevExpress.Xpf.Core
{
    public enum HeaderLocation
    {
        None,
        Left,
        Top,
        Right,
        Bottom
    }
}
