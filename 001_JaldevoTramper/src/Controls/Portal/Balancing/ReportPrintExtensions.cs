using System.Windows;
using DevExpress.Drawing;
using DevExpress.XtraReports.UI;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    public static class ReportPrintExtensions
    {
        /// <summary>
        /// Prints the report straight to the printer, with the same <paramref name="margin" /> on every side.
        /// </summary>
        public static void Print(this Window owner, XtraReport report, float margin)
        {
            report.Margins = new DXMargins(margin, margin, margin, margin);
            report.CreateDocument();
            new ReportPrintTool(report).Print();
        }
    }
}
