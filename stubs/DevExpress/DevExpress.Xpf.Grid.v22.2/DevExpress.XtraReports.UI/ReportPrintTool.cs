// Stand-in for DevExpress ReportPrintTool: prints the report's document (the stand-in's plain text).
namespace DevExpress.XtraReports.UI
{
    public class ReportPrintTool
    {
        public ReportPrintTool(XtraReport report)
        {
            Report = report;
        }

        public XtraReport Report { get; }

        public void Print() => Report.Document.Print(false);

        public void PrintDialog() => Report.Document.Print(true);
    }
}
