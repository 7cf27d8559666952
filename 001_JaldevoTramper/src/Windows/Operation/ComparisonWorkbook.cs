using DevExpress.XtraReports.UI;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// A comparison of sheets that can be edited: the comparison report it was made from.
    /// </summary>
    public class ComparisonWorkbook
    {
        public ComparisonWorkbook(XtraReport report)
        {
            Report = report;
        }

        public XtraReport Report { get; }
    }
}
