using DevExpress.XtraReports.UI;

namespace Jaldevo.App.Report
{
    /// <summary>
    /// A report whose header, footer and margins the user can set before it is printed.
    /// </summary>
    public interface ICustomSettingReport
    {
        /// <summary>
        /// Applies the report's settings and builds the document again.
        /// </summary>
        void BuildSettings();

        /// <summary>
        /// A copy of the report with its own margins and settings.
        /// </summary>
        XtraReport Clone();
    }
}
