namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class VoyageControl
    {
        /// <summary>
        /// Asks the question of the resource <paramref name="messageId" />, filled with <paramref name="args" />; true for Yes.
        /// </summary>
        private bool ShowAskMessage(EstimationCtl.MessageId messageId, object[] args) =>
            ConfirmationDialog.Show(this, string.Format(Properties.Resources.ResourceManager.GetString(messageId.ToString()) ?? messageId.ToString(), args));

        /// <summary>
        /// The cargo and port grids' Append, Insert and Remove (buttons and keys): a row at the end,
        /// a row before the focused row, the focused row taken out.
        /// </summary>
        private int FocusedCargoIndex => SheetVM.Cargoes.IndexOf(CargoGrid.CurrentItem as Jaldevo.Tramper.Types.Voyage.VoyageCargoItem);

        private void UcCargoSection_AppendClick(object sender, System.EventArgs e) => SheetVM.InsertCargo(SheetVM.Cargoes.Count);

        private void UcCargoSection_InsertClick(object sender, System.EventArgs e) => SheetVM.InsertCargo(FocusedCargoIndex);

        private void UcCargoSection_RemoveClick(object sender, System.EventArgs e) => SheetVM.RemoveCargo(FocusedCargoIndex);

        private void UcPortSection_AppendClick(object sender, System.EventArgs e) => SheetVM.InsertPort(PortRowCount);

        /// <summary>
        /// The port row the port grid has focused, which its remove question names; none (-1) once
        /// the grid has cleared its current row after a button, so Remove then takes nothing out.
        /// </summary>
        private int FocusedPortIndex => SheetVM.VoyageSheet.PortSection.Ports.IndexOf(PortGrid.CurrentItem as Jaldevo.Tramper.Types.Voyage.VoyagePortItem);

        private void UcPortSection_InsertClick(object sender, System.EventArgs e) => SheetVM.InsertPort(FocusedPortIndex);

        private void UcPortSection_RemoveClick(object sender, System.EventArgs e) => SheetVM.RemovePort(FocusedPortIndex);

        /// <summary>
        /// The cargo and port grids' Clear (every row taken out) and Up, Down and drag (the focused
        /// row moved to the index the grid gives; the port grid gives visible indexes and hides a
        /// port linked under another, so they are taken to list indexes).
        /// </summary>
        private void UcCargoSection_ClearClick(object sender, System.EventArgs e) => SheetVM.ClearCargoes();

        private void UcCargoSection_FocusedRowMove(object sender, EventArgs<int> e) => SheetVM.MoveCargo(e.From, e.To);

        private void UcPortSection_ClearClick(object sender, System.EventArgs e) => SheetVM.ClearPorts();

        private int PortListIndex(int visibleIndex) => PortGrid.GetListIndexByRowHandle(PortGrid.GetRowHandleByVisibleIndex(visibleIndex));

        private void UcPortSection_FocusedRowMove(object sender, EventArgs<int> e) => SheetVM.MovePort(PortListIndex(e.From), PortListIndex(e.To));
    }
}
