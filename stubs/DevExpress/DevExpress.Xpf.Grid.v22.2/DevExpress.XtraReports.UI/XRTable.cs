// Stand-in for DevExpress XRTable: holds values and raises events only.
using System.ComponentModel;
namespace DevExpress.XtraReports.UI
{
    public class XRTable : XRControl, ISupportInitialize
    {
        public XRTable() { Rows = new XRTableRowCollection(this); }

        public XRTableRowCollection Rows { get; }

        internal override System.Collections.Generic.IEnumerable<XRControl> ChildControls => System.Linq.Enumerable.Concat<XRControl>(Rows, Controls);
        public ProcessHiddenCellMode ProcessHiddenCellMode { get; set; }
        public ProcessHiddenCellMode ProcessHiddenCellContent
        {
            get => ProcessHiddenCellMode;
            set => ProcessHiddenCellMode = value;
        }

        public void DeleteRow(XRTableRow row) => Rows.Remove(row);

        public void BeginInit() { }
        /// <summary>
        /// Both are empty here, whereas the DevExpress table defers its cell-layout updates between
        /// BeginInit and EndInit.
        /// </summary>
        public void EndInit() { }
    }
}
