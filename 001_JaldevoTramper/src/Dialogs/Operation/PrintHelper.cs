using System.Windows;
using Jaldevo.Tramper.Controls.Portal;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Dialogs.Operation
{
    /// <summary>
    /// Prints the off-hire list through its report.
    /// </summary>
    internal static class PrintHelper
    {
        /// <summary>
        /// Shows the print preview of the off-hire report of the list, at the zoom given (the
        /// preview's own when none is).
        /// </summary>
        public static void Print(Window owner, OffHireListVM offHireList, double? zoom) =>
            ReportPrintHelper.ShowPrintPreview(owner, new OffHireReport(offHireList), zoom);
    }
}
