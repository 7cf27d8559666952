using DevExpress.XtraReports.UI;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// What the operation sheet reports do with their bands and controls.
    /// </summary>
    public static class ReportControlExtensions
    {
        /// <summary>
        /// Places <paramref name="subreport" /> in <paramref name="band" />.
        /// </summary>
        public static void SubreportControl(this Band band, XRSubreport subreport)
        {
            if (!band.Controls.Contains(subreport))
                band.Controls.Add(subreport);
        }

        public static void SetText(this XRLabel label, string text) => label.Text = text;

        /// <summary>
        /// The text the cell shows; the cell trims what does not fit.
        /// </summary>
        public static string GetFitText(this XRTableCell cell) => cell.Text;

        /// <summary>
        /// Shows <paramref name="value" /> in <paramref name="unit" />s, or nothing for no value.
        /// </summary>
        public static void FormatNullUnitType(this XRTableCell cell, double? value, Unit unit)
        {
            if (!value.HasValue)
            {
                cell.Text = string.Empty;
                return;
            }

            cell.Text = unit == Unit.Day ? (value.Value / 24).ToString("#,0.##") : value.Value.ToString("#,0.##");
        }
    }
}
