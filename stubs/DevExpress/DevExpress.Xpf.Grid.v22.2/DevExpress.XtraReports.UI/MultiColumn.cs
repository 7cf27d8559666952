// Stand-in for DevExpress MultiColumn: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    public class MultiColumn
    {
        public MultiColumnMode Mode { get; set; }
        public int ColumnCount { get; set; }
        public float ColumnSpacing { get; set; }
    }
}
