namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The kinds of line a laytime report prints.
    /// </summary>
    public enum LaytimeReportHeaderItemType
    {
        MAIN_LINE,
    }
}
