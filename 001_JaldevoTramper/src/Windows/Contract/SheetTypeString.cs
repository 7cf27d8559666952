/*
 * Gives a SheetType's enum member name; undefined values come back as digits.
 */
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.TypesString
{
    public static class SheetTypeString
    {
        public static string Name(this SheetType sheetType)
        {
            return sheetType.ToString();
        }
    }
}
