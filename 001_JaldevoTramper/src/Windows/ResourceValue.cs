namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// Keys of the theme's cell brushes.
    /// </summary>
    public static class ResourceValue
    {
        public const string CellBgAccent = "Cell.Background.Accent";
        public const string CellBgEvenRow = "Cell.Background.EvenRow";
    }
}
