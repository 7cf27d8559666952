namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// How the fixed days of a port's laytime are counted.
    /// </summary>
    public enum RoundableFixedDay
    {
        Zero,
        Month,
        MonthTwentyFirst,
    }
}
