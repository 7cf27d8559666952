using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class SheetStateNames
    {
        /// <summary>
        /// The open type of a workbook opened again from its store.
        /// </summary>
        public const WorkbookOpenType ReopenSheet = WorkbookOpenType.Reopen;
    }
}
