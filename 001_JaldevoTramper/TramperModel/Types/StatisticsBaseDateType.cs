namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// Which date of an operation a period search goes by.
    /// </summary>
    public enum StatisticsBaseDateType
    {
        InOperation,
        Completion,
    }
}
