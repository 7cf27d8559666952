namespace Jaldevo.Tramper.Types
{
    public enum TimeCharterCpFixType
    {
        ByDate,
        DailyRate,
        Date,
        LumpSum,
        Method,
        Period,
    }
}
