using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel;

namespace TramperFileHub.Esd5.EsdUtilities
{
    /// <summary>
    /// Puts the values of a backed-up sheet back into the open sheet.
    /// </summary>
    public static class Esd5Utilities
    {
        public static void RestoreSheet(ISheetVM sheetVM, ISheet sheet) => sheetVM.CopyFrom(sheet);
    }
}
