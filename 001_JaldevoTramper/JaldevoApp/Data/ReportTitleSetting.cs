using System;
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace Jaldevo.App.Data
{
    /// <summary>
    /// The logo and text of a report's header or footer, printed once (in the report band) or on
    /// every page (in the page band).
    /// </summary>
    public class ReportTitleSetting : ICloneable
    {
        public Image Logo { get; set; }

        public string Text { get; set; }

        public bool OnEveryPage { get; set; }

        /// <summary>
        /// Puts the logo and text into the page band's controls when they go on every page, else
        /// into the report band's controls, and hides the other pair.
        /// </summary>
        public void Apply(XRPictureBox reportLogo, XRLabel reportLabel, XRPictureBox pageLogo, XRLabel pageLabel)
        {
            var (shownLogo, shownLabel, hiddenLogo, hiddenLabel) = OnEveryPage
                ? (pageLogo, pageLabel, reportLogo, reportLabel)
                : (reportLogo, reportLabel, pageLogo, pageLabel);
            shownLogo.Image = Logo;
            shownLogo.Visible = Logo != null;
            shownLabel.Text = Text;
            shownLabel.Visible = !string.IsNullOrEmpty(Text);
            hiddenLogo.Visible = false;
            hiddenLabel.Visible = false;
        }

        public object Clone() => MemberwiseClone();

        public void BuildBackground(XRPictureBox reportLogo, XRLabel reportLabel, XRPictureBox pageLogo, XRLabel pageLabel) => Apply(reportLogo, reportLabel, pageLogo, pageLabel);
    }
}
