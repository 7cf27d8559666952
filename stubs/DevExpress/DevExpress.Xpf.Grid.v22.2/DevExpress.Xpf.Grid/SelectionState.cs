// Stand-in for DevExpress SelectionState: holds values and raises events only.
namespace DevExpress.Xpf.Grid
{
    public enum SelectionState
    {
        None,
        Focused,
        Selected,
        FocusedAndSelected,
        Highlighted
    }
}
