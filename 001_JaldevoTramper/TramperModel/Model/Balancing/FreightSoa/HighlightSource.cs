namespace Jaldevo.Tramper.Model.Balancing.FreightSoa
{
    /// <summary>
    /// Which of the highlighted output lines the view scrolls to.
    /// </summary>
    public enum HighlightSource
    {
        None,
        First,
        Last,
    }
}
