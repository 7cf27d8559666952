namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// How the hire of a charter party is fixed.
    /// </summary>
    public enum TimeCharterCpFixType
    {
        DailyRate,
        LumpSum,
        Period,
        Method,
        ByDate,
        Date,
    }
}
