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
        /// The edited copy of the sheet becomes the sheet's data.
        /// </summary>
        public void ApplySeaMargin() => timeCharterVM.LoadSheet(window.TimeCharterSheet);
    }
}
