namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The total of a time charter's route.
    /// </summary>
    public class TimeCharterTotal
    {
        /// <summary>
        /// The days from delivery to redelivery.
        /// </summary>
        public double Duration { get; set; }
    }
}
