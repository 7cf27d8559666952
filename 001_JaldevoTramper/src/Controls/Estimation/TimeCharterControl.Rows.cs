namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class TimeCharterControl
    {
        /// <summary>
        /// The port grid's Clear (asked by the grid first) and the moves of its focused row (Up,
        /// Down, a drag), given as list indexes: the sheet takes them and works them out.
        /// </summary>
        private void UcPortSection_ClearClick(object sender, System.EventArgs e) => SheetVM.ClearPorts();

        private void UcPortSection_FocusedRowMove(object sender, EventArgs<int> e) => SheetVM.MovePort(e.From, e.To);
    }
}
