namespace Jaldevo.Tramper.Types.Bunker
{
    /// <summary>
    /// An emission line of a bunker simulation, as the time charter simulator report hands it on.
    /// </summary>
    public class BunkerEmissionItem
    {
    }
}
