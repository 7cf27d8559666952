namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// Durations of a voyage's port calls, read by the vessel section's consumption grids.
    /// </summary>
    public class PortDuration
    {
        /// <summary>
        /// The duration in hours, and the part of it given as it was entered; null when none was.
        /// </summary>
        public double TotalHours { get; set; }

        public double? Raw { get; set; }
    }
}
