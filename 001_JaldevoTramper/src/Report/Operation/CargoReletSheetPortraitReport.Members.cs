using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace Jaldevo.Tramper.Report.Operation
{
    public partial class CargoReletSheetPortraitReport
    {
        /// <summary>
        /// The decimal places amounts and weather factors print with; no value leaves their default format.
        /// </summary>
        private readonly Parameter pDecimal = new Parameter { Name = "pDecimal" };

        /// <summary>
        /// The workbook's name and the title printed above the sheet.
        /// </summary>
        public string ReportName { get; set; }

        public string ReportTitle { get; set; }

        private void SetTexts(XRControl control, string text)
        {
            control.Text = text;
        }
    }
}
