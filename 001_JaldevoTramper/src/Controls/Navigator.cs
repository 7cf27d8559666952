using System.Windows;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// Opens the window of a workbook that a reference to it asks for.
    /// </summary>
    public static class Navigator
    {
        /// <summary>
        /// Opens the operation workbook window of the workbook (or brings its open window forward).
        /// </summary>
        public static T OpenWindowRequestOnly<T>(int workbookId, Window owner) where T : Window =>
            Windows.Operation.WorkbookWindow.OpenWorkbook(workbookId, owner) as T;
    }
}
