namespace Jaldevo.Tramper.Types.Bunker
{
    /// <summary>
    /// One bunker entry of a bunker list.
    /// </summary>
    public class BunkerItem
    {
    }
}
