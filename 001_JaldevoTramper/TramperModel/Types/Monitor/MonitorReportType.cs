/*
 * Kinds of report in voyage monitoring, from noon to position.
 */
namespace Jaldevo.Tramper.Types.Monitor
{
    public enum MonitorReportType
    {
        Noon,
        Arrival,
        Departure,
        Resumption,
        Resuming,
        Stoppage,
        Position,
    }
}
