namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// How the periods of a charter party's multi duration are fixed: by their durations or by their dates.
    /// </summary>
    public enum MultiDurationType
    {
        Duration,
        DateTimeFix,
    }
}
