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
        /// The ports of the edited copy of the sheet, with their sea margins, become the sheet's (the
        /// port grid shows the sheet's own port list, which a sheet loaded in its place would leave
        /// behind); the workbook works the sheet out and has changes to save, unless it is read-only.
        /// </summary>
        public void ApplySeaMargin()
        {
            var ports = timeCharterVM.Sheet.Port;
            var edited = System.Linq.Enumerable.ToList(window.TimeCharterSheet.Port);
            ports.Clear();
            edited.ForEach(ports.Add);
            if (timeCharterVM.IsEditable)
                timeCharterVM.RaiseSheetUpdated();
        }
    }
}
