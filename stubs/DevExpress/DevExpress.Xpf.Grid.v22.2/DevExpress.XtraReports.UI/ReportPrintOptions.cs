// Stand-in for DevExpress ReportPrintOptions: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    public class ReportPrintOptions
    {
        public int DetailCountOnEmptyDataSource { get; set; } = 1;
        public bool PrintOnEmptyDataSource { get; set; } = true;
    }
}
