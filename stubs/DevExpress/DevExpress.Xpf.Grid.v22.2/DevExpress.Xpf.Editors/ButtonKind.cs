// Stand-in for DevExpress ButtonKind: holds values and raises events only.
namespace DevExpress.Xpf.Editors
{
    public enum ButtonKind
    {
        Simple,
        Repeat,
        Toggle
    }
}
