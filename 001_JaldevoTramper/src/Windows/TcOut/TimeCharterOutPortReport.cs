using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Reports.TcOut
{
    /// <summary>
    /// The port rotation report of a time charter out, under the name TimeCharterOutPortWindow
    /// gives it.
    /// </summary>
    public class TimeCharterOutPortReport : PortRotationReport
    {
        public TimeCharterOutPortReport(TimeCharterSheet sheet, OperationWorkbook workbook)
            : base(sheet, workbook)
        {
        }
    }
}
