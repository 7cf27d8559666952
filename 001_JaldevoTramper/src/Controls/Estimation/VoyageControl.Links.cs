using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class VoyageControl
    {
        /// <summary>
        /// The port grid's link (past its question): the focused port and the port under it, as
        /// the grid read them, linked; and its unlink: the focused port's links taken off.
        /// The grid is refreshed, so that its filter hides a port linked under another.
        /// </summary>
        private void UcPortSection_PortLinkClick(object sender, System.EventArgs e)
        {
            int rowHandle = PortGrid.View.FocusedRowHandle;
            SheetVM.LinkPorts(PortGrid.GetRow(rowHandle) as VoyagePortItem, PortGrid.GetRow(rowHandle + 1) as VoyagePortItem);
            PortGrid.RefreshData();
        }

        private void UcPortSection_PortUnlinkClick(object sender, System.EventArgs e)
        {
            SheetVM.UnlinkPort(PortGrid.CurrentItem as VoyagePortItem);
            PortGrid.RefreshData();
        }
    }
}
