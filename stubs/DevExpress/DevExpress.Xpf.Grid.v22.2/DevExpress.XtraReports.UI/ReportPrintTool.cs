// Stand-in for DevExpress ReportPrintTool: holds values and raises events only.
namespace DevExpress.XtraReports.UI
{
    public class ReportPrintTool
    {
        public ReportPrintTool(XtraReport report)
        {
            Report = report;
        }

        public XtraReport Report { get; }

        public void Print() { }
    }
}
