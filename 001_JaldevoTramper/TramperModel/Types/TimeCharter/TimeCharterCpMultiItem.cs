namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// One segment of a time charter party with several hire periods.
    /// </summary>
    public class TimeCharterCpMultiItem
    {
    }
}
