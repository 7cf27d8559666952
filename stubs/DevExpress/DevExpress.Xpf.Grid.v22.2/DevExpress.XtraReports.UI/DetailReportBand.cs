// Stand-in for DevExpress DetailReportBand: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    public class DetailReportBand : XtraReportBase
    {
        public int Level { get; set; }
        public ReportPrintOptions ReportPrintOptions { get; } = new ReportPrintOptions();

        public bool PrintAtBottom { get; set; }
    }
}
