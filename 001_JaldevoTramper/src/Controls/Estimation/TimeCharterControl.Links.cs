using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class TimeCharterControl
    {
        /// <summary>
        /// The port grid's link (past its question): the focused port and the port under it, as
        /// the grid read them, linked; and its unlink: the focused port's links taken off.
        /// </summary>
        private void UcPortSection_PortLinkClick(object sender, System.EventArgs e)
        {
            int rowHandle = PortGrid.View.FocusedRowHandle;
            SheetVM.LinkPorts(PortGrid.GetRow(rowHandle) as TimeCharterPortItem, PortGrid.GetRow(rowHandle + 1) as TimeCharterPortItem);
        }

        private void UcPortSection_PortUnlinkClick(object sender, System.EventArgs e)
        {
            SheetVM.UnlinkPort(PortGrid.CurrentItem as TimeCharterPortItem);
        }
    }
}
