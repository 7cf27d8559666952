namespace Jaldevo.Tramper.Windows.Bunker
{
    /// <summary>
    /// What the bunker simulator was opened from.
    /// </summary>
    public enum WorkbookMessageType
    {
        Workbook,
    }
}
