using System.Windows;
using DevExpress.XtraReports.UI;

namespace Jaldevo.Tramper.Windows.Account
{
	public static class PdfViewer
	{
		/// <summary>
		/// Shows the print preview of the report; the width is the preview's starting width.
		/// </summary>
		public static void ShowPdf(Window owner, XtraReport report, double width)
		{
			report.CreateDocument();
			report.ShowPreview();
		}
	}
}
