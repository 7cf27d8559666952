using System;

namespace Jaldevo.App.Data
{
    /// <summary>
    /// The header, footer and display settings that the user chooses for a printed report.
    /// </summary>
    public class CustomReportSettings : ICloneable
    {
        public ReportTitleSetting Header { get; set; } = new ReportTitleSetting();

        public ReportTitleSetting Footer { get; set; } = new ReportTitleSetting();

        public bool ShowReportFooter { get; set; } = true;

        public bool ShowPageFooter { get; set; } = true;

        public bool IsDispNumber { get; set; } = true;

        public bool IsDispPurveyor { get; set; } = true;

        public object Clone()
        {
            var clone = (CustomReportSettings)MemberwiseClone();
            clone.Header = (ReportTitleSetting)Header.Clone();
            clone.Footer = (ReportTitleSetting)Footer.Clone();
            return clone;
        }

        /// <summary>
        /// The header, by the name the laytime report uses.
        /// </summary>
        public ReportTitleSetting FirstBackground => Header;

        /// <summary>
        /// The footer, by the name the laytime report uses.
        /// </summary>
        public ReportTitleSetting SecondBackground => Footer;
    }
}
