namespace Jaldevo.App.Converters
{
    /// <summary>
    /// What a <see cref="LocalTimeZoneConverter" /> gives: the date and time, the date or the time of day.
    /// </summary>
    public enum LocalTimeZoneConverterMode
    {
        DateTime,
        Date,
        Time,
    }
}
