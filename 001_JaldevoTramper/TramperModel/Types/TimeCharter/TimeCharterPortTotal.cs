namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// A total of a time charter's ports.
    /// </summary>
    public class TimeCharterPortTotal
    {
        /// <summary>
        /// The days the total spans; null while the ports hold no dates.
        /// </summary>
        public double? Duration { get; set; }
    }
}
