using Jaldevo.Tramper.Types.CargoRelet;

namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class CargoReletControl
    {
        /// <summary>
        /// The cargo and port grids' Append, Insert, Remove and Clear (buttons, after the grid's
        /// question where it asks one) and the moves of their focused row (Up, Down, a drag): a row
        /// at the end, a row before the focused row, the focused row taken out, every row taken
        /// out, a row moved; the sheet takes them and is worked out again.
        /// </summary>
        private int FocusedCargoIndex => SheetVM.Sheet.CargoSection.Cargos.IndexOf(CargoGrid.CurrentItem as CargoReletCargoItem);

        private int FocusedPortIndex => SheetVM.PortItems.IndexOf(PortGrid.CurrentItem as CargoReletPortItem);

        /// <summary>
        /// The list index of the port row at a visible index: the port grid gives its moves as
        /// visible indexes, and hides linked rows.
        /// </summary>
        private int PortListIndex(int visibleIndex) => PortGrid.GetListIndexByRowHandle(PortGrid.GetRowHandleByVisibleIndex(visibleIndex));

        private void UcCargoSection_AppendClick(object sender, System.EventArgs e) => SheetVM.InsertCargo(SheetVM.Sheet.CargoSection.Cargos.Count);

        private void UcCargoSection_InsertClick(object sender, System.EventArgs e) => SheetVM.InsertCargo(FocusedCargoIndex);

        private void UcCargoSection_RemoveClick(object sender, System.EventArgs e) => SheetVM.RemoveCargo(FocusedCargoIndex);

        private void UcCargoSection_ClearClick(object sender, System.EventArgs e) => SheetVM.ClearCargoes();

        private void UcCargoSection_FocusedRowMove(object sender, EventArgs<int> e) => SheetVM.MoveCargo(e.From, e.To);

        private void UcPortSection_AppendClick(object sender, System.EventArgs e) => SheetVM.InsertPort(SheetVM.PortItems.Count);

        private void UcPortSection_InsertClick(object sender, System.EventArgs e) => SheetVM.InsertPort(FocusedPortIndex);

        private void UcPortSection_RemoveClick(object sender, System.EventArgs e) => SheetVM.RemovePort(FocusedPortIndex);

        private void UcPortSection_ClearClick(object sender, System.EventArgs e) => SheetVM.ClearPorts();

        private void UcPortSection_FocusedRowMove(object sender, EventArgs<int> e) => SheetVM.MovePort(PortListIndex(e.From), PortListIndex(e.To));
    }
}
