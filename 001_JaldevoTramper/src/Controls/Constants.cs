namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// Limits and registry names of the sheet entry controls.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// The most lines a flexible list holds (as EmissionsControl's MaxItemCount).
        /// </summary>
        public const int MaxFlexibleCount = 30;

        public const char DefaultListDelimiter = ';';

        public const string RegistryItemNameKeyPrefix = "ItemNames_";

        public static string RegistryRootKey => Jaldevo.App.Global.Constants.Registry;

        /// <summary>
        /// A whole in percent, as the window scale slider counts.
        /// </summary>
        public const double HundredPercent = 100;

        /// <summary>
        /// What the log records when a sheet is given an empty name.
        /// </summary>
        public const string SheetNameEmpty = "The sheet name is empty.";

        /// <summary>
        /// The step of one Ctrl+mouse-wheel turn on the workbook's window scale (a factor, 1 being
        /// whole): the tenth of a whole that the percent scale sliders step by (SmallStep 10).
        /// </summary>
        public const double StepWindowScale = 0.1;
    }
}
