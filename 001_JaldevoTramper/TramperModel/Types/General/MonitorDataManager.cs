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
    }
}
