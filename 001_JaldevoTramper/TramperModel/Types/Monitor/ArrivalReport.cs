/*
 * Extends CaptainReport with arrival distances and X sailed time in days and hours.
 */
namespace Jaldevo.Tramper.Types.Monitor
{
    public class ArrivalReport : CaptainReport
    {
        public double? DistanceTotal { get; set; }

        public double? DistanceEca { get; set; }

        public double? XSailedTimeDays { get; set; }

        public double? XSailedTimeHours { get; set; }
    }
}
