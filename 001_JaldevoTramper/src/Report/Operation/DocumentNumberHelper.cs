using DevExpress.XtraReports.UI;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// Puts a sheet's document number on its printed report.
    /// </summary>
    public static class DocumentNumberHelper
    {
        /// <summary>
        /// The status label shows the document number, and is hidden when there is none.
        /// </summary>
        public static void Set(XtraReport report, string documentNumber, XRLabel statusLabel)
        {
            statusLabel.Text = documentNumber;
            statusLabel.Visible = !string.IsNullOrEmpty(documentNumber);
        }
    }
}
