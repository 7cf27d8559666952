using Jaldevo.Tramper.Types.CargoRelet;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class CargoReletControl
    {
        /// <summary>
        /// The port grid's link (past its question): the focused port and the port under it, as
        /// the grid read them, linked; and its unlink: the focused port's links taken off.
        /// </summary>
        private void UcPortSection_PortLinkClick(object sender, System.EventArgs e)
        {
            int rowHandle = PortGrid.View.FocusedRowHandle;
            SheetVM.LinkPorts(PortGrid.GetRow(rowHandle) as CargoReletPortItem, PortGrid.GetRow(rowHandle + 1) as CargoReletPortItem);
        }

        private void UcPortSection_PortUnlinkClick(object sender, System.EventArgs e)
        {
            SheetVM.UnlinkPort(PortGrid.CurrentItem as CargoReletPortItem);
        }
    }
}
