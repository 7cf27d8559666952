namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// What a port call does for the laytime: loading or discharging.
    /// </summary>
    public enum LaytimeActivityType
    {
        Load,
        Disc,
    }
}
