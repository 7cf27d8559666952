using Jaldevo.Tramper.Types.Monitor;

namespace Jaldevo.Tramper.Types.General
{
    /// <summary>
    /// Client of the monitor data service. The service is not part of this repository, so nothing is sent.
    /// </summary>
    public static class MonitorDataManager
    {
        public static void InsertDummyAisReport(string userName, int monitorId, AisVesselInfo aisVesselInfo)
        {
        }

        /// <summary>
        /// Creates the monitor of a workbook; the id the service gives, none here.
        /// </summary>
        public static int? CreateMonitor(int? workbookId, AisVesselInfo aisVesselInfo) => null;
    }
}
