namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// How a window shows what it opens.
    /// </summary>
    public enum OpenMode
    {
        ReadOnly,
    }
}
