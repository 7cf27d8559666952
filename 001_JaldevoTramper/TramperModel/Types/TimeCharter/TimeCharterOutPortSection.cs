namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The ports of a time charter out, with their bunker totals.
    /// </summary>
    public class TimeCharterOutPortSection
    {
        public TimeCharterOutPortSectionTotalBunker TotalBunker { get; } = new TimeCharterOutPortSectionTotalBunker();

        public object Clone() => MemberwiseClone();
    }
}
