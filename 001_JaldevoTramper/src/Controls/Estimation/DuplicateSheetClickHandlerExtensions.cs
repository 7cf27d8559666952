namespace Jaldevo.Tramper
{
    public static class DuplicateSheetClickHandlerExtensions
    {
        /// <summary>
        /// Runs the duplicate handlers for the sheet.
        /// </summary>
        public static void DuplicateSheet(this DuplicateSheetClickHandler handler, object sender, SheetContext e) => handler(sender, e);
    }
}
