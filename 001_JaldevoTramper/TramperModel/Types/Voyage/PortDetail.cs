namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// The details of a port item of the itinerary: the port call it belongs to.
    /// </summary>
    public class PortDetail
    {
        public PortCall PortCall { get; set; } = new PortCall();
    }
}
