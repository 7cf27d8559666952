/*
 * Sets the text of voyage sheet report controls as they print, based on the report's current data
 * row: a port summary, a vessel type name and a profit caption that includes the currency. The
 * port summary and vessel type handlers then adjust the font using the control's width. Dispose
 * releases the designer components before the base report.
 */
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types.Voyage;
using System.ComponentModel;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// Class used to print Voyage Sheet.
    /// </summary>
    public partial class VoyageSheetLandscapeReport : DevExpress.XtraReports.UI.XtraReport, IReport
    {
        private void PortSummary_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var control = sender as XRControl;
            if (control == null)
                return;

            // If the current row is not a VoyageSheet, the handler returns and the control keeps
            // its existing text.
            var sheet = control.Report.GetCurrentRow() as VoyageSheet;
            if (sheet == null)
                return;

            // The report parameter pTimeType supplies the time unit, and the voyage's day count
            // goes in with the port infos.
            control.Text = PortSummaryHelper.SummaryPortInfoExt((TimeUnitType)pTimeType.Value, sheet.PortInfos, DateHelper.GetDays(sheet.Voyage));

            PublicHelpers.AutoAdjustFontSize(control, control.WidthF);
        }

        private void VesselType_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var control = sender as XRControl;
            if (control == null)
                return;

            // Rows of any other type leave the control unchanged.
            if (!(control.Report.GetCurrentRow() is CiiVesselType vesselType))
                return;

            control.Text = vesselType.DisplayString;

            PublicHelpers.AutoAdjustFontSize(control, control.WidthF);
        }

        private void LbProfit_BeforePrint(object sender, CancelEventArgs e)
        {
            var label = sender as XRLabel;
            if (label == null)
                return;

            string currency = currencyRateData.Currency;

            // A null or empty currency gives "Profit (n/a)". "USD" gives "Profit (USD)".
            string txt = !string.IsNullOrEmpty(currency)
                ? string.Concat("Profit (", currency, ")")
                : "Profit (n/a)";

            label.Text = txt;
        }

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose call, not when a finalizer
            // passes false.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
