/*
 * Static helpers that return the report's X sailed days or hours.
 */
namespace Jaldevo.Tramper.Types.Monitor
{
    public static class ArrivalReportExtensions
    {
        public static double? GetXTotalSailedTimeDays(ArrivalReport report) => report.XSailedTimeDays;

        public static double? GetXTotalSailedTimeHours(ArrivalReport report) => report.XSailedTimeHours;
    }
}
