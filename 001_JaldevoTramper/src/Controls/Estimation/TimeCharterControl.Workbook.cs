using System.Windows;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class TimeCharterControl
    {
        /// <summary>
        /// The rows of the port section: the routing point list opens as tall as they are.
        /// </summary>
        public int RoutingPointRowSpan => SheetVM?.TimeCharterSheet.Port.Count ?? 0;

        /// <summary>
        /// The part of the result section whose voyage cost cell opens the C-BASE calculator.
        /// </summary>
        public FrameworkElement CharterBaseButton => ucResultSection.gOperationSection;

        /// <summary>
        /// Shows the sheet and moves the focus to it: the sections take the sheet (the vessel
        /// section its vessel, each charter party section its charter party) as their data context.
        /// </summary>
        public void Focus(Jaldevo.Tramper.ViewModel.Estimation.TimeCharterVM timeCharterVM)
        {
            if (timeCharterVM != null)
            {
                SheetVM = timeCharterVM;
                ucVesselSection.DataContext = timeCharterVM.Estimation.VesselSection;
                ucHeadCp.DataContext = timeCharterVM.Estimation.HeadCp;
                ucSubCp.DataContext = timeCharterVM.Estimation.SubCp;
                ucHeadCp.SheetVM = ucSubCp.SheetVM = timeCharterVM;
                ucHeadCp.CpType = Types.CharterPartyType.HeadCp;
                ucSubCp.CpType = Types.CharterPartyType.SubCp;
                ucPortSection.DataContext = ucResultSection.DataContext = timeCharterVM;
            }
            Focus();
        }

        /// <summary>
        /// The port grid's Insert and Remove (buttons and keys): a row before the focused row, the
        /// focused row taken out.
        /// </summary>
        private void UcPortSection_InsertClick(object sender, System.EventArgs e) => SheetVM.InsertPort(SheetVM.SelectedPortIndex);

        private void UcPortSection_RemoveClick(object sender, System.EventArgs e) => SheetVM.RemovePort(SheetVM.SelectedPortIndex);

        /// <summary>
        /// The port grid's own port change (a port found with a row's location button, or cleared):
        /// the focused row takes the new port.
        /// </summary>
        private void UcPortSection_PortChanged(object sender, System.EventArgs e) =>
            SheetVM.ChangePort(SheetVM.FocusedPort as Types.TimeCharter.TimeCharterPortItem, (e as DevExpress.Xpf.Editors.EditValueChangingEventArgs)?.NewValue as Jaldevo.Types.Port);
    }
}
