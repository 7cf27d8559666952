using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Bunker
{
    /// <summary>
    /// A fuel chosen in the bunker simulator settings.
    /// </summary>
    public class BunkerSimulatorFuel
    {
        public BunkerType BunkerType { get; set; }
    }
}
