namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The bunker record of a time charter out port.
    /// </summary>
    public class TimeCharterOutPortBunkerItem
    {
        public double? TotalConsumption { get; set; }

        public string BunkerName { get; set; }

        public bool IsEmpty => string.IsNullOrEmpty(BunkerName);
    }
}
