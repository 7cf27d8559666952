namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// The durations of a voyage: in all, at sea, in port, in ballast and laden.
    /// </summary>
    public class VoyageItineraryDuration
    {
        public double Total { get; set; }

        public double Sea { get; set; }

        public double Port { get; set; }

        public double Ballast { get; set; }

        public double Laden { get; set; }
    }
}
