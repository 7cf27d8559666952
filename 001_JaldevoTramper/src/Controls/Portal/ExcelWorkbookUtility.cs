using System.Windows;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Windows.Operation;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// Opens a port DA's operation workbook, and sends its report.
    /// </summary>
    public static class ExcelWorkbookUtility
    {
        /// <summary>
        /// Opens the operation workbook that holds the port DA and its port SOF.
        /// </summary>
        public static void OpenPortDa(int? workbookId, int? portSofId, Window pivotWindow, WorkbookOpenType? openType)
        {
            if (workbookId.HasValue)
                WorkbookWindow.OpenWorkbook(workbookId.Value, pivotWindow, openType);
        }

        /// <summary>
        /// Opens the operation workbook so that its port DA can be started.
        /// </summary>
        public static void OpenPortDaInit(int workbookId, Window pivotWindow, WorkbookOpenType? openType, bool isStartOperation) =>
            WorkbookWindow.OpenWorkbook(workbookId, pivotWindow, openType, isStartOperation);

        /// <summary>
        /// Exports the report under the file name and opens a new message with it.
        /// </summary>
        public static void SendToDls(Window owner, XtraReport report, string fileName, string body, ExportFormat format, bool attach) =>
            EmailHelper.ExportAndSendEmail(owner, report, fileName, body, format, attach);
    }
}
