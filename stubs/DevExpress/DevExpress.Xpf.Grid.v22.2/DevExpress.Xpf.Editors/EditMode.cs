// Stand-in for DevExpress EditMode: holds values and raises events only.
namespace DevExpress.Xpf.Editors
{
    public enum EditMode
    {
        Standalone,
        InplaceInactive,
        InplaceActive
    }
}
