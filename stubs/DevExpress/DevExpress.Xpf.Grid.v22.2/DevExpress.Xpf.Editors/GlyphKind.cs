// Stand-in for DevExpress GlyphKind: holds values and raises events only.
namespace DevExpress.Xpf.Editors
{
    public enum GlyphKind
    {
        None,
        User,
        Custom,
        Apply,
        Cancel,
        Clear,
        Down,
        DropDown,
        Edit,
        First,
        Last,
        Left,
        Minus,
        Next,
        NextPage,
        Plus,
        Prev,
        PrevPage,
        Redo,
        Refresh,
        Regular,
        Right,
        Search,
        Undo,
        Up
    }
}
