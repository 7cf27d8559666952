// Stand-in for DevExpress XRTableRow: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    public class XRTableRow : XRControl
    {
        public double Weight { get; set; } = 1;
        public XRTableCellCollection Cells { get; } = new XRTableCellCollection();
        public XRTable Table => Parent as XRTable;
    }
}
