// Stand-in for DevExpress XRTableCell: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1;
        public int RowSpan { get; set; } = 1;
        public XRTableRow Row => Parent as XRTableRow;
        public string ToolTip { get; set; }
        public int TableIndex => Row?.Cells.IndexOf(this) ?? -1;
    }
}
