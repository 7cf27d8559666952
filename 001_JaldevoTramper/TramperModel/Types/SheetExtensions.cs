/*
 * Gives ISheet a method form for reading its SheetType.
 */
namespace Jaldevo.Tramper.Types
{
    public static class SheetExtensions
    {
        public static SheetType GetSheetType(this ISheet sheet) => sheet.SheetType;
    }
}
