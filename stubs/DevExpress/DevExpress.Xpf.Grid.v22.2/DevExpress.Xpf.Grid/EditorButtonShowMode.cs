// Stand-in for DevExpress EditorButtonShowMode: holds values and raises events only.
namespace DevExpress.Xpf.Grid
{
    public enum EditorButtonShowMode
    {
        ShowOnlyInEditor,
        ShowForFocusedCell,
        ShowForFocusedRow,
        ShowAlways
    }
}
