// Stand-in for DevExpress CardData: holds values and raises events only.
namespace DevExpress.Xpf.Grid
{
    public class CardData : RowData
    {
        public bool IsExpanded { get; set; }
    }
}
