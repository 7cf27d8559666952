using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class TimeCharterControl
    {
        /// <summary>
        /// The port grid's Insert, Remove and Clear (buttons, after the grid's question where it
        /// asks one) and the moves of its focused row (Up, Down, a drag, given as list indexes): a
        /// row before the focused row, the focused row taken out, every row taken out, a row moved;
        /// the sheet takes them and is worked out again.
        /// </summary>
        private int FocusedPortIndex => SheetVM.GetPortIndex(PortGrid.CurrentItem as TimeCharterPortItem);

        private void UcPortSection_InsertClick(object sender, System.EventArgs e) => SheetVM.InsertPort(FocusedPortIndex);

        private void UcPortSection_RemoveClick(object sender, System.EventArgs e) => SheetVM.RemovePort(FocusedPortIndex);

        private void UcPortSection_ClearClick(object sender, System.EventArgs e) => SheetVM.ClearPorts();

        private void UcPortSection_FocusedRowMove(object sender, EventArgs<int> e) => SheetVM.MovePort(e.From, e.To);
    }
}
