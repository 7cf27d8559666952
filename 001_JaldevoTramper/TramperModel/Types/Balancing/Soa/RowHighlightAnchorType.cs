namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// Which of the highlighted rows the view brings into sight.
    /// </summary>
    public enum RowHighlightAnchorType
    {
        None,
        First,
        Last,
    }
}
