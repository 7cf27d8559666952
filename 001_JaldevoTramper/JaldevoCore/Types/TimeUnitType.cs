namespace Jaldevo.Types
{
    /// <summary>
    /// The unit in which a duration is entered or shown.
    /// </summary>
    public enum TimeUnitType
    {
        None,
        Hour,
        Day,
        Hours = Hour,
        Days = Day,
    }
}
