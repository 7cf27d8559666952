namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// Durations of a voyage's port calls, read by the vessel section's consumption grids.
    /// </summary>
    public class PortDuration
    {
    }
}
