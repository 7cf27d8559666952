using System.Windows;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class CargoReletControl
    {
        /// <summary>
        /// The cargo section; dialogs of the cargo rows are placed beside it.
        /// </summary>
        public FrameworkElement gStack => ucCargoSection;

        /// <summary>
        /// The port section; dialogs of the port rows are placed beside it.
        /// </summary>
        public FrameworkElement gPortStack => ucPortSection;

        /// <summary>
        /// The result section with the figures; dialogs of its buttons are placed at it.
        /// </summary>
        public FrameworkElement NumId => ucResultSection;

        /// <summary>
        /// The number of cargo rows of the sheet shown; 0 without a sheet.
        /// </summary>
        public int GetCargoRate() => SheetVM?.GetCargoRate() ?? 0;

        /// <summary>
        /// The index of the port row whose routing points are asked for: the selected port.
        /// </summary>
        public int ActivePortRoutingPointRowIndex => SheetVM?.SelectedPortIndex ?? 0;

        /// <summary>
        /// Shows the sheet and moves the focus to it: the sections take the sheet (the vessel
        /// section its vessel) as their data context.
        /// </summary>
        public void Focus(Jaldevo.Tramper.ViewModel.Estimation.CargoReletVM cargoReletVM)
        {
            if (cargoReletVM != null)
            {
                SheetVM = cargoReletVM;
                ucVesselSection.DataContext = cargoReletVM.Sheet.Vessel;
                ucCargoSection.DataContext = ucPortSection.DataContext = ucResultSection.DataContext = cargoReletVM;
            }
            Focus();
        }

        /// <summary>
        /// Asks the question of the resource <paramref name="messageKey" />, filled with <paramref name="arg" />; true for Yes.
        /// </summary>
        private bool AskMatchPortYesNo(string messageKey, string arg) =>
            ConfirmationDialog.Show(this, string.Format(Properties.Resources.ResourceManager.GetString(messageKey) ?? messageKey, arg));

        /// <summary>
        /// The cargo and port grids' Append, Insert and Remove (buttons and keys): a row at the end,
        /// a row before the focused row, the focused row taken out.
        /// </summary>
        private int FocusedCargoIndex => SheetVM.CargoItems.IndexOf(CargoGrid.CurrentItem as Jaldevo.Tramper.Types.CargoRelet.CargoReletCargoItem);

        private void UcCargoSection_AppendClick(object sender, System.EventArgs e) => SheetVM.InsertCargo(SheetVM.CargoItems.Count);

        private void UcCargoSection_InsertClick(object sender, System.EventArgs e) => SheetVM.InsertCargo(FocusedCargoIndex);

        private void UcCargoSection_RemoveClick(object sender, System.EventArgs e) => SheetVM.RemoveCargo(FocusedCargoIndex);

        private void UcPortSection_AppendClick(object sender, System.EventArgs e) => SheetVM.InsertPort(SheetVM.CargoReletPorts.Count);

        private void UcPortSection_InsertClick(object sender, System.EventArgs e) => SheetVM.InsertPort(SheetVM.SelectedPortIndex);

        private void UcPortSection_RemoveClick(object sender, System.EventArgs e) => SheetVM.RemovePort(SheetVM.SelectedPortIndex);
    }
}
