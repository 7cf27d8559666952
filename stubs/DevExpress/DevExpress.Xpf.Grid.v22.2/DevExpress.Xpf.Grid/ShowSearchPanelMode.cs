// Stand-in for DevExpress ShowSearchPanelMode: holds values and raises events only.
namespace DevExpress.Xpf.Grid
{
    public enum ShowSearchPanelMode
    {
        Default,
        Always,
        Never
    }
}
