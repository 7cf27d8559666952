// Stand-in for DevExpress XtraReportBase: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    public class XtraReportBase : Band
    {
        public BandCollection Bands { get; } = new BandCollection();
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string FilterString { get; set; }

        public int CurrentRowIndex { get; set; }
        public int RowCount { get; set; }

        public object GetCurrentRow() => null;
        public object GetCurrentColumnValue(string columnName) => null;
        public object GetPreviousRow() => null;
        public object GetNextRow() => null;
    }
}
