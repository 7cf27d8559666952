// Stand-in for DevExpress BestFitArea: holds values and raises events only.
namespace DevExpress.Xpf.Grid
{
    public enum BestFitArea
    {
        None,
        Header,
        Rows,
        Footer,
        All
    }
}
