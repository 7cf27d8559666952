namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The totals worked out for a time charter's route.
    /// </summary>
    public class TimeCharterSummary
    {
        public TimeCharterTotal TimeCharterTotal { get; } = new TimeCharterTotal();
    }
}
