// Stand-in for DevExpress MultiSelectMode: holds values and raises events only.
namespace DevExpress.Xpf.Grid
{
    public enum MultiSelectMode
    {
        None,
        Row,
        MultipleRow,
        Cell
    }
}
