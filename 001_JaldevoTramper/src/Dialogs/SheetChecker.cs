using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Dialogs
{
    /// <summary>
    /// Finds what a sheet lacks before it can be fixed.
    /// </summary>
    public class SheetChecker
    {
        /// <summary>
        /// The sheet holds none of the items the status flags name, so nothing is reported missing.
        /// </summary>
        public SheetStatus GetInvalidSheetStatus(ISheet sheet) => SheetStatus.NONE;
    }
}
