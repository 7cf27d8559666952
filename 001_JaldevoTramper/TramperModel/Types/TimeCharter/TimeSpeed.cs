namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The speed and sea days of the leg from a port to the next.
    /// </summary>
    public class TimeSpeed
    {
        public double? Speed { get; set; }

        public double? SeaDays { get; set; }
    }
}
