using DevExpress.XtraReports.UI;

namespace Jaldevo.Tramper.Report.Statistics {
    public partial class StatisticsVesselPerformanceReport {
        /// <summary>
        /// Writes a total into its cell in the report's decimal format; a missing value leaves the cell empty.
        /// </summary>
        private void SetCellText(XRTableCell cell, double? value) {
            cell.Text = value?.ToString(pDecimalPlace.Value as string) ?? string.Empty;
        }
    }
}
