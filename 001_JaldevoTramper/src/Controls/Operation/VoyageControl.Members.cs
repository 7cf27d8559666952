using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class VoyageControl
    {
        /// <summary>
        /// The cargo or port row the grid has focused; none (-1) when it has no current row, so
        /// Insert then appends and Remove takes nothing out.
        /// </summary>
        private int FocusedCargoIndex => SheetVM.Sheet.CargoSection.Cargos.IndexOf(ucCargoSection.gcGridControl.CurrentItem as VoyageCargoItem);

        private int FocusedPortIndex => SheetVM.Sheet.PortSection.Ports.IndexOf(ucPortSection.gcGridControl.CurrentItem as VoyagePortItem);

        /// <summary>
        /// The cargo and port grids' Append, Insert, Remove and Clear (buttons and keys): a row at
        /// the end, a row before the focused row, the focused row taken out, every row taken out;
        /// and their Up, Down and drag: the focused row moved to the index the grid gives. The
        /// sheet's view model works the sheet out again.
        /// </summary>
        private void UcCargoSection_AppendClick(object sender, System.EventArgs e) => SheetVM.InsertCargo(SheetVM.Sheet.CargoSection.Cargos.Count);

        private void UcCargoSection_InsertClick(object sender, System.EventArgs e) => SheetVM.InsertCargo(FocusedCargoIndex);

        private void UcCargoSection_RemoveClick(object sender, System.EventArgs e) => SheetVM.RemoveCargo(FocusedCargoIndex);

        private void UcCargoSection_ClearClick(object sender, System.EventArgs e) => SheetVM.ClearCargoes();

        private void UcCargoSection_FocusedRowMove(object sender, EventArgs<int> e) => SheetVM.MoveCargo(e.From, e.To);

        private void UcPortSection_AppendClick(object sender, System.EventArgs e) => SheetVM.InsertPort(SheetVM.Sheet.PortSection.Ports.Count);

        private void UcPortSection_InsertClick(object sender, System.EventArgs e) => SheetVM.InsertPort(FocusedPortIndex);

        private void UcPortSection_RemoveClick(object sender, System.EventArgs e) => SheetVM.RemovePort(FocusedPortIndex);

        private void UcPortSection_ClearClick(object sender, System.EventArgs e) => SheetVM.ClearPorts();

        private void UcPortSection_FocusedRowMove(object sender, EventArgs<int> e) => SheetVM.MovePort(e.From, e.To);
    }
}
