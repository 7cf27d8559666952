using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Windows.Margin;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// The time charter sheet and sea margin window of one sea margin edit.
    /// </summary>
    internal sealed class SeaMarginState
    {
        public TimeCharterVM timeCharterVM;

        public SeaMarginWindow window;

        /// <summary>
        /// The ports of the edited copy of the sheet, with their sea margins, become the sheet's.
        /// </summary>
        public void ApplySeaMargin() => timeCharterVM.TakePorts(window.TimeCharterSheet);
    }
}
