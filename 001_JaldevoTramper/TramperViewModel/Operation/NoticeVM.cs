using System.Linq;
using System.Collections.ObjectModel;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// View model of the notice window of an operation workbook: the sheet's notices and its
    /// monitor and notice options.
    /// </summary>
    public class NoticeVM
    {
        private OperationMonitorOption monitorOption = new OperationMonitorOption();
        private OperationNoticeOption noticeOption = new OperationNoticeOption();

        public OperationWorkbook Workbook { get; private set; }

        public ISheet Sheet { get; private set; }

        public bool IsReadOnly { get; private set; }

        public ObservableCollection<NoticeViewItem> List { get; } = new ObservableCollection<NoticeViewItem>();

        private WorkbookVM workbookVM;

        public void Initialize(WorkbookVM workbookVM, bool isReadOnly)
        {
            this.workbookVM = workbookVM;
            Workbook = workbookVM.Workbook;
            Sheet = workbookVM.Sheet?.Sheet;
            IsReadOnly = isReadOnly;
        }

        /// <summary>
        /// Lists the notices raised on the workbook, newest first.
        /// </summary>
        public void Refresh()
        {
            List.Clear();
            foreach (var notice in (workbookVM?.NoticeAlarms ?? new ObservableCollection<NoticeViewItem>()).OrderByDescending(notice => notice.Date))
                List.Add(notice);
        }

        /// <summary>
        /// Raises a test notice on the workbook, with its monitor, and lists it.
        /// </summary>
        public void TestNotice()
        {
            workbookVM?.NoticeAlarms.Add(new NoticeViewItem { Date = System.DateTime.Now, Message = nameof(TestNotice), MonitorId = workbookVM.MonitorId });
            Refresh();
        }

        public (OperationMonitorOption, OperationNoticeOption) GetOption()
        {
            return (monitorOption, noticeOption);
        }

        public void SetOption(OperationMonitorOption monitorOption, OperationNoticeOption noticeOption)
        {
            this.monitorOption = monitorOption;
            this.noticeOption = noticeOption;
        }
    }
}
