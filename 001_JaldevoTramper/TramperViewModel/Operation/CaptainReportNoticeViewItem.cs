using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// A notice raised by a captain report.
    /// </summary>
    public class CaptainReportNoticeViewItem : NoticeViewItem
    {
        public MonitorStep? MonitorStep { get; set; }

        public int? ReportId { get; set; }
    }
}
