// Stand-in for DevExpress ReportFooterBand: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    public class ReportFooterBand : Band
    {
        public bool PrintAtBottom { get; set; }
    }
}
