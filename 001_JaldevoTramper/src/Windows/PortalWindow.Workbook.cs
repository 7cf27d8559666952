using System.Windows;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// The members the operation workbook window calls on the portal.
    /// </summary>
    public partial class PortalWindow
    {
        /// <summary>
        /// Whether the portal has begun to close.
        /// </summary>
        public bool IsShuttingDown => isClosing;

        public void OpenMonitor(Window pivotWindow, int? monitorId, MonitorStep? step, int? reportId)
            => ShowVesselMonitor(pivotWindow, monitorId, step, reportId);

        public void OpenReceivedMessageUi(Window owner) => ShowNoticeDialog(owner);
    }
}
