// Stand-in for DevExpress GridViewNavigationStyle: holds values and raises events only.
namespace DevExpress.Xpf.Grid
{
    public enum GridViewNavigationStyle
    {
        Row,
        Cell,
        None
    }
}
