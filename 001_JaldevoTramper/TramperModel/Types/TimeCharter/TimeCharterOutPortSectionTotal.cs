namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The totals of the ports of a time charter out: time and bunkers.
    /// </summary>
    public class TimeCharterOutPortSectionTotal
    {
        public TimeCharterOutPortTotal Total { get; set; } = new TimeCharterOutPortTotal();

        public TimeCharterOutPortTotalBunker TotalBunker { get; set; } = new TimeCharterOutPortTotalBunker();
    }
}
