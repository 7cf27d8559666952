using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types.Option.Report;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// The port condition table of the time charter landscape report, printed in the format the report options give.
    /// </summary>
    public class PortConditionTable : XRTable
    {
        public PortConditionReportFormat ReportFormat { get; set; }
    }
}
