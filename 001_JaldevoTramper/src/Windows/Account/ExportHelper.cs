using System.Windows;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Windows.Account
{
	public static class ExportHelper
	{
		/// <summary>
		/// Saves the report as a PDF file where the user chooses.
		/// </summary>
		public static void ExportPdf(Window owner, XtraReport report) =>
			owner.ExportReport(report, ExportFormat.Pdf, false);

		/// <summary>
		/// Writes the report as a PDF file named after the title into the temporary folder and opens
		/// a new mail with the title as subject and that file attached, to be sent from there.
		/// </summary>
		public static void SendBusinessCard(Window owner, XtraReport report, string title) =>
			report.ExportAndMail(string.IsNullOrEmpty(title) ? "Account" : title, title, null, null, ExportFormat.Pdf, true, false);
	}
}
