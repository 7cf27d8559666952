using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class WorkbookWindow
    {
        /// <summary>
        /// What the outstanding summary of a time charter sheet is opened with: on OK, the edited
        /// copy of the sheet becomes the sheet.
        /// </summary>
        private sealed class OutSummaryState
        {
            public TimeCharterVM timeCharterVM;
            public OutstandingSummaryWindow_TC window;

            public void ApplyOutPort() => timeCharterVM.LoadSheet(window.Sheet);
        }
    }
}
