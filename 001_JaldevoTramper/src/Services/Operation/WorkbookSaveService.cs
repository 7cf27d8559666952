using System.Windows;

namespace Jaldevo.Tramper.Services.Operation
{
    /// <summary>
    /// Saves an open operation workbook to the workbook server. That server is not rebuilt, so
    /// nothing is sent and the workbook stays as it is.
    /// </summary>
    public static class WorkbookSaveService
    {
        public static void Save(Window workbookWindow)
        {
        }
    }
}
