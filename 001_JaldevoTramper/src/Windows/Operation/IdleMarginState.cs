using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Windows.Margin;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// The time charter sheet and idle margin window of one idle margin edit.
    /// </summary>
    internal sealed class IdleMarginState
    {
        public TimeCharterVM timeCharterVM;

        public IdleMarginWindow window;

        /// <summary>
        /// The ports of the edited copy of the sheet, with their idle margins, become the sheet's.
        /// </summary>
        public void ApplyIdleMargin() => timeCharterVM.TakePorts(window.TimeCharterSheet);
    }
}
