namespace Jaldevo.Types
{
    /// <summary>
    /// A kind of bunker fuel.
    /// </summary>
    public enum BunkerType
    {
        VLSFO,
        MGO,
        LNG,
    }
}
