using Jaldevo.Tramper.ViewModel;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class SaveNewNameProvider
    {
        /// <summary>
        /// The name a new workbook is offered under: its sheet's name.
        /// </summary>
        internal static string GetName(ISheetVM sheetVM) => sheetVM?.Name;
    }
}
