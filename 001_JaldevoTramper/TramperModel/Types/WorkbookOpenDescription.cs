/*
 * Workbook open details. The Get methods return exactly what their properties hold, so either form
 * can be used.
 */
namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// How a workbook was opened, and why.
    /// </summary>
    public class WorkbookOpenDescription
    {
        public WorkbookOpenType Type { get; set; }

        public string BalancingId { get; set; }

        public int ReasonCode { get; set; }

        public string RequestedBy { get; set; }

        public WorkbookOpenType GetWorkbookOpenType() => Type;

        public int GetReasonCode() => ReasonCode;

        public string GetRequestedBy() => RequestedBy;
    }
}
