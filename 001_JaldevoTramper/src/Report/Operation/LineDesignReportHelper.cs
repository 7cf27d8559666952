using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// Lays out the other income and expense tables of the printed sheets.
    /// </summary>
    public static class LineDesignReportHelper
    {
        /// <summary>
        /// The table keeps the line design it is laid out from.
        /// </summary>
        public static void SetOtherInformation(XRTable table, LineDesignType lineDesignType)
        {
            table.Tag = lineDesignType;
        }
    }
}
