using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Windows.Operation
{
    public partial class WorkbookWindow
    {
        /// <summary>
        /// What the outstanding summary of a time charter sheet is opened with: on OK, the ports of
        /// the edited copy of the sheet (the window edits nothing else) become the sheet's.
        /// </summary>
        private sealed class OutSummaryState
        {
            public TimeCharterVM timeCharterVM;
            public OutstandingSummaryWindow_TC window;

            public void ApplyOutPort() => timeCharterVM.TakePorts(window.Sheet);
        }
    }
}
