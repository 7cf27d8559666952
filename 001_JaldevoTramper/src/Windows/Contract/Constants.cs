namespace Jaldevo.Tramper.Windows.Contract
{
    /// <summary>
    /// Texts and layout numbers of the contract windows.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// A value followed by its unit: "{value}/{unit}".
        /// </summary>
        public const string UnitTypeText = "{0}/{1}";

        public const string PercentText = "%";

        /// <summary>
        /// The height of a grid row, by which a dialog opened from a row moves up per row below it.
        /// </summary>
        public const double RowSize = 20;

        /// <summary>
        /// Where the rate, tax and detention dialogs open, above the grid's bottom.
        /// </summary>
        public const double RateTopMargin = 0;

        /// <summary>
        /// Where the liner term dialogs open, above the grid's bottom.
        /// </summary>
        public const double LinerTermTopMargin = 0;

        /// <summary>
        /// The row handle of a port grid's first row.
        /// </summary>
        public const int FirstEditingRowHandle = 0;

        /// <summary>
        /// The zoom the contract reports open with in the print preview.
        /// </summary>
        public const double LayoutChangingScale = 1;
    }
}
