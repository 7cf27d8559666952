using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// What an estimation workbook window is opened with: the workbook, the sheet to show, where
    /// and how it opens, and the type of the sheet a new workbook starts with.
    /// </summary>
    internal sealed class WorkbookWindowOption
    {
        public int? workbookId;

        public int? sheetId;

        public WindowPosition windowPosition;

        public WorkbookOpenType workbookOpenType;

        public SheetType? createType;
    }
}
