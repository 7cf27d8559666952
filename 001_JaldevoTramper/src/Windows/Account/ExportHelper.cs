using System.Diagnostics;
using System.IO;
using System.Windows;
using DevExpress.XtraReports.UI;
using Microsoft.Win32;

namespace Jaldevo.Tramper.Windows.Account
{
	public static class ExportHelper
	{
		/// <summary>
		/// Saves the report as a PDF file where the user chooses.
		/// </summary>
		public static void ExportPdf(Window owner, XtraReport report)
		{
			var dialog = new SaveFileDialog { Filter = "PDF (*.pdf)|*.pdf", DefaultExt = ".pdf" };
			if (dialog.ShowDialog(owner) != true)
				return;

			report.CreateDocument();
			report.ExportToPdf(dialog.FileName);
		}

		/// <summary>
		/// Writes the report as a PDF file named after the title into the temporary folder and opens
		/// it, to be sent from there.
		/// </summary>
		public static void SendBusinessCard(Window owner, XtraReport report, string title)
		{
			var path = Path.Combine(Path.GetTempPath(), (string.IsNullOrEmpty(title) ? "Account" : title) + ".pdf");
			report.CreateDocument();
			report.ExportToPdf(path);
			if (File.Exists(path))
				Process.Start(path);
		}
	}
}
