using System.Windows;
using DevExpress.Drawing;
using Jaldevo.Tramper.Controls.Portal;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// Shows the print preview of the sheets, from which the user prints them.
    /// </summary>
    public static class UiPrintHelper
    {
        /// <summary>
        /// A margin above zero replaces the report's page margins on every side.
        /// </summary>
        public static void UiPrint(Window owner, SheetPrintable printable, int margin = 0)
        {
            if (margin > 0)
                printable.Report.Margins = new DXMargins(margin, margin, margin, margin);
            ReportPrintHelper.ShowPrintPreview(owner, printable.Report, printable.Scale);
        }
    }
}
