namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// Which bunkers a hire statement's bunker tab shows.
    /// </summary>
    public enum HireSoaBunkerType
    {
        Overview,
        Execution,
        Consumption,
        Consumable
    }
}
