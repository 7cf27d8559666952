using System.Collections.Generic;

namespace Jaldevo.Tramper.Types
{
    public class TimeCharterReportViewData
    {
        /// <summary>
        /// Starts as an empty list, so callers never see null here.
        /// </summary>
        public List<ReportMutiDurationItem> MultiDurationItems { get; set; } = new List<ReportMutiDurationItem>();

        /// <summary>
        /// The rows under the names the sheet reports give them.
        /// </summary>
        public List<ReportMutiDurationItem> Data => MultiDurationItems;

        public List<ReportMutiDurationItem> ReportMutiDurationItemCollection => MultiDurationItems;
    }
}
