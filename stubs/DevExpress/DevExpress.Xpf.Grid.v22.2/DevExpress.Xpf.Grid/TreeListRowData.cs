// Stand-in for DevExpress TreeListRowData: holds values and raises events only.
namespace DevExpress.Xpf.Grid
{
    public class TreeListRowData : RowData
    {
        public TreeListNode Node { get; set; }
    }
}
