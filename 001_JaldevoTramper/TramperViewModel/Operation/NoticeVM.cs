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

        public void Initialize(WorkbookVM workbookVM, bool isReadOnly)
        {
            Workbook = workbookVM.Workbook;
            Sheet = workbookVM.Sheet?.Sheet;
            IsReadOnly = isReadOnly;
        }

        /// <summary>
        /// Notices come from the monitoring service, which is not rebuilt here; the list keeps the
        /// notices it holds.
        /// </summary>
        public void Refresh()
        {
        }

        public void TestNotice()
        {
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
