/*
 * Wraps a sheet type in new arguments for InsertSheetClickHandler, creating a fresh instance on
 * each call.
 */
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public static class EventArgsUtilities
    {
        public static SheetTypeEventArgs GetSheetTypeEventArgs(SheetType sheetType) => new SheetTypeEventArgs(sheetType);
    }
}
