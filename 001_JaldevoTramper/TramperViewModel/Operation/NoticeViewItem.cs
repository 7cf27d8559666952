using System;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// A notice of an operation sheet, as a row of the notice window.
    /// </summary>
    public class NoticeViewItem : Jaldevo.Tramper.Types.INotice
    {
        public DateTime? Date { get; set; }

        public string Message { get; set; }

        public int? MonitorId { get; set; }
    }
}
