namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// Whether a charter party has periods fixed by date.
    /// </summary>
    public enum TimeCharterCpDateTimeFixStatus
    {
        None,
        Exists,
    }
}
