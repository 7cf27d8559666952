namespace Jaldevo.Tramper.Controls.Laytime
{
    /// <summary>
    /// The keys of the application resources the laytime group control colours its grid with.
    /// </summary>
    public static class SeaAppearanceKeys
    {
        public const string TableView_RowGroupHeader_BorderIndicatorBrush = nameof(TableView_RowGroupHeader_BorderIndicatorBrush);
    }
}
