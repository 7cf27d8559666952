/*
 * Static helpers that read a report's time fields; a null report throws NullReferenceException.
 */
using System;

namespace Jaldevo.Tramper.Types.Monitor
{
    public static class ArrivalPositionReportExtensions
    {
        public static TimeSpan? GetXTotalSailedTime(ArrivalPositionReport report) => report.XTotalSailedTime;

        public static DateTime? GetXArrivalTime(ArrivalPositionReport report) => report.ArrivalTimeUtc;
    }
}
