namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class CargoReletControl
    {
        /// <summary>
        /// The cargo and port grids' Clear (asked by the grid first) and the moves of their focused
        /// row (Up, Down, a drag), given as list indexes: the sheet takes them and works them out.
        /// </summary>
        private void UcCargoSection_ClearClick(object sender, System.EventArgs e) => SheetVM.ClearCargoes();

        private void UcCargoSection_FocusedRowMove(object sender, EventArgs<int> e) => SheetVM.MoveCargo(e.From, e.To);

        private void UcPortSection_ClearClick(object sender, System.EventArgs e) => SheetVM.ClearPorts();

        private void UcPortSection_FocusedRowMove(object sender, EventArgs<int> e) => SheetVM.MovePort(e.From, e.To);
    }
}
