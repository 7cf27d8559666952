using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types.CargoRelet;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// Gives the cargo line subreports of the printed sheets their line comments.
    /// </summary>
    public static class LineReportCommentHelper
    {
        /// <summary>
        /// The subreport keeps the names of the cargo lines as its comment.
        /// </summary>
        public static void EditLineComment(XRSubreport subreport, IEnumerable<CargoReletCargoItem> cargoLines)
        {
            subreport.Tag = string.Join(", ", cargoLines.Select(line => line.Name).Where(name => !string.IsNullOrEmpty(name)));
        }
    }
}
