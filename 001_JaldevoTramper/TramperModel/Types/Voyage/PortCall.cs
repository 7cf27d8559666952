namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// A call at a port's terminal; several itinerary entries can share one call.
    /// </summary>
    public class PortCall
    {
        public Terminal Terminal { get; set; } = new Terminal();

        /// <summary>
        /// Whether the call has a laycan.
        /// </summary>
        public bool HasLaycan { get; set; }
    }
}
