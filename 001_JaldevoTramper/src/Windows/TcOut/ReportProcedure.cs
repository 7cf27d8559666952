using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Windows.TcOut
{
    internal static class ReportProcedure
    {
        /// <summary>
        /// Shows the print preview of the time charter bunker simulation over its window.
        /// </summary>
        public static void ShowTimeCharterBunkerSimulator(BaseWindow owner, object printData, double zoom) => owner.ShowPrintPreview(printData, zoom);
    }
}
