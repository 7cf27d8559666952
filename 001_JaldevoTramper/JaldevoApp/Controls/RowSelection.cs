namespace Jaldevo.App.Controls
{
    /// <summary>
    /// When a row that is pressed to start a drag becomes selected.
    /// </summary>
    public enum RowSelection
    {
        ApplyOnMouseDown,
        ApplyOnMouseUp,
    }
}
