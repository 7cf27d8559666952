using System;
using System.Windows;
using Jaldevo.Tramper.Types;

namespace Jaldevo.App
{
    /// <summary>
    /// Opens the program's shared windows for windows that cannot reach them directly; the program
    /// supplies each opener.
    /// </summary>
    public class WindowManager
    {
        /// <summary>
        /// Opens the monitor window: owner, monitor id, monitor step and captain report id.
        /// </summary>
        public Action<Window, int?, MonitorStep?, int?> MonitorWindowOpener { get; set; }

        public void ShowMonitorWindow(Window owner, int? monitorId, MonitorStep? monitorStep, int? reportId)
        {
            MonitorWindowOpener?.Invoke(owner, monitorId, monitorStep, reportId);
        }
    }
}
