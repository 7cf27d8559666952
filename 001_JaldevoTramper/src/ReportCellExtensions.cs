using DevExpress.XtraReports.UI;

public static class ReportCellExtensions
{
    /// <summary>
    /// Shows the value in the cell with the format given.
    /// </summary>
    public static void ValueAsFormat(this XRTableCell cell, double? value, string format)
    {
        cell.Value = value;
        cell.TextFormatString = format;
        cell.Text = value.HasValue ? string.Format(string.IsNullOrEmpty(format) ? "{0}" : format, value.Value) : string.Empty;
    }
}
