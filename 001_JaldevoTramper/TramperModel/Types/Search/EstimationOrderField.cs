namespace Jaldevo.Tramper.Types.Search
{
    /// <summary>
    /// The field an estimation list is ordered by.
    /// </summary>
    public enum EstimationOrderField
    {
        Updated,
        WorkbookName,
        SheetName,
    }
}
