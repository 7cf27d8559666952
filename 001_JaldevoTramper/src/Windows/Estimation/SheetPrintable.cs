using DevExpress.XtraReports.UI;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// The report of the sheets to print or export, and the scale the sheets are printed at.
    /// </summary>
    public class SheetPrintable
    {
        public SheetPrintable(XtraReport report, double scale)
        {
            Report = report;
            Scale = scale;
        }

        public XtraReport Report { get; }

        public double Scale { get; }
    }
}
