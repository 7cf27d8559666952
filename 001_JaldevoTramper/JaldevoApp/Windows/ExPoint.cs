namespace Jaldevo.App.Windows
{
    /// <summary>
    /// A point of a control's bounds.
    /// </summary>
    public enum ExPoint
    {
        CenterBottom,
    }
}
