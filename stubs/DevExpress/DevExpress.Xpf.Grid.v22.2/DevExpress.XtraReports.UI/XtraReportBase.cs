// Stand-in for DevExpress XtraReportBase: a report or detail report with its bands and data. While the
// stand-in engine (DocumentBuilder) prints it, it holds the data rows and the row being printed, which
// GetCurrentRow, GetCurrentColumnValue and the rest answer from.
using System.Collections.Generic;
namespace DevExpress.XtraReports.UI
{
    public class XtraReportBase : Band
    {
        private static readonly IList<object> NoRows = new object[0];

        public XtraReportBase() { Bands = new BandCollection(this); }

        public BandCollection Bands { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string FilterString { get; set; }

        internal override IEnumerable<XRControl> ChildControls => System.Linq.Enumerable.Concat<XRControl>(Bands, Controls);

        /// <summary>The rows being printed (set by the engine).</summary>
        internal IList<object> Rows { get; set; } = NoRows;

        /// <summary>The data source the rows came from, after the engine resolved it.</summary>
        internal object ResolvedDataSource { get; set; }

        /// <summary>The full data member of the rows, from the resolved data source.</summary>
        internal string ResolvedDataMember { get; set; }

        public int CurrentRowIndex { get; set; }
        public int RowCount => Rows.Count;

        public object GetCurrentRow() => RowAt(CurrentRowIndex);
        public object GetCurrentColumnValue(string columnName) => DataPath.GetValue(GetCurrentRow(), columnName);
        public object GetPreviousRow() => RowAt(CurrentRowIndex - 1);
        public object GetNextRow() => RowAt(CurrentRowIndex + 1);

        private object RowAt(int index) => index >= 0 && index < Rows.Count ? Rows[index] : null;
    }
}
