using DevExpress.XtraReports.UI;

public partial class StatisticsPerformanceReport {
    /// <summary>
    /// Writes a total into its cell; a missing value leaves the cell empty.
    /// </summary>
    private void SetCellValue(XRTableCell cell, double? value) {
        cell.Text = value?.ToString() ?? string.Empty;
    }
}
