// Stand-in for DevExpress XRTableRow: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    public class XRTableRow : XRControl
    {
        public double Weight { get; set; } = 1;
        public XRTableRow() { Cells = new XRTableCellCollection(this); }

        public XRTableCellCollection Cells { get; }

        internal override System.Collections.Generic.IEnumerable<XRControl> ChildControls => System.Linq.Enumerable.Concat<XRControl>(Cells, Controls);
        public XRTable Table => Parent as XRTable;
    }
}
