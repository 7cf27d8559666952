/*
 * Lets an ISheet report its SheetType through SheetExtensions.GetSheetType as an extension call.
 */
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class WorkbookSheetExtensions
    {
        internal static SheetType GetSheetType(this ISheet sheet) => SheetExtensions.GetSheetType(sheet);
    }
}
