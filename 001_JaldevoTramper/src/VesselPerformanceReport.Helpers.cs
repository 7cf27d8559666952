using System.Drawing;
using DevExpress.XtraReports.UI;

public partial class VesselPerformanceReport
{
    /// <summary>
    /// The company logo of the report header.
    /// </summary>
    public Image Logo { get; private set; }

    private void SetLogo(Image logo)
    {
        Logo = logo;
    }

    /// <summary>
    /// Prints the number in the cell's format, which rounds it to the decimals the format shows.
    /// </summary>
    private static void MathRoundingNumber(XRTableCell cell, double value)
    {
        cell.Text = string.IsNullOrEmpty(cell.TextFormatString) ? value.ToString() : string.Format(cell.TextFormatString, value);
    }
}
