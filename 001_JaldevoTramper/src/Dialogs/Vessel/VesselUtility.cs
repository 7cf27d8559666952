using System.Windows;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Jaldevo.Tramper.Dialogs.Vessel
{
    public static class VesselUtility
    {
        /// <summary>
        /// Exports the report and opens a new message with it under <paramref name="title" /> (the vessel dialog's e-mail button).
        /// </summary>
        public static void CreateExportReport(Window owner, XtraReport report, string title, string body, ExportFormat format, bool attach) =>
            Controls.Portal.EmailHelper.ExportAndSendEmail(owner, report, title, body, format, attach);
    }
}
