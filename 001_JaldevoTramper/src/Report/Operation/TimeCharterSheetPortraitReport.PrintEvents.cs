/*
 * BeforePrint handlers for this report's labels and table cells fill in each control's text just
 * before it renders. Each one casts the sender, checks that its Tag holds the expected type, and
 * formats that value into Text, often also setting ForeColor through LocaleCommunication. When the
 * cast fails or the Tag holds another type, the control is left as it is. The handlers read
 * report-level state shared across the partial class: showFullCountryName, showTimeZone, the
 * pTimeType parameter, sheetTimeZoneData, currencyRateData and the multi-duration section's
 * current row index.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Manager;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Cargo;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Lib;
using Jaldevo.Types;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace Jaldevo.Tramper.Report.Operation
{
    public partial class TimeCharterSheetPortraitReport : XtraReport, IReport
    {
        private void CurrencyData_BeforePrint(object sender, CancelEventArgs e)
        {
            var label = sender as XRControl;

            if (label != null)
            {
                if (label.Tag is CurrencyData tag)
                {
                    label.Text = tag.Name;
                }
            }
        }
        private void TcPortName_BeforePrint(object sender, CancelEventArgs e)
        {
            var label = sender as XRControl;

            if (label != null)
            {
                if (label.Tag is IPort tag)
                {
                    // The two report-wide flags decide whether the country appears in full and
                    // whether the time zone is appended.
                    label.Text = tag.GetNameAndCountryStringText(showFullCountryName, showTimeZone);

                    label.ForeColor = LocaleCommunication.GetLocaleColor(label);
                }
            }
        }
        private void TcWeatherFactor_BeforePrint(object sender, CancelEventArgs e)
        {
            var label = sender as XRControl;

            if (label != null)
            {
                if (label.Tag is double value)
                {
                    // The Tag is a multiplier, so it becomes a percentage above or below 100. For
                    // example, 1.05 gives 105 − 100 = 5, and 0.97 gives −3. Midpoints round away
                    // from zero at Numbers.DefaultDecimalDigit places.
                    double? weatherFactor = Math.Round((value * 100) - 100, Numbers.DefaultDecimalDigit, MidpointRounding.AwayFromZero);
                    label.Text = weatherFactor.GetValueAsString("#.## \\%");
                }
            }
        }
        private void MultiDurationIndex_BeforePrint(object sender, CancelEventArgs e)
        {
            var label = sender as XRControl;

            if (label != null)
            {
                // The Tag only gates printing; its value is never read, and the number comes from
                // the section's current row.
                if (label.Tag != null)
                {
                    // CurrentRowIndex is zero-based, so the first row prints "1".
                    label.Text = string.Format((CharterPartyMultiDurationSection.CurrentRowIndex + 1).ToString());

                    label.ForeColor = LocaleCommunication.GetLocaleColor(label);
                }
            }
        }
        private void PortSummary_BeforePrint(object sender, CancelEventArgs e)
        {
            var label = sender as XRControl;

            if (label != null)
            {
                if (label.Tag is TimeCharterSheet tag)
                {
                    // pTimeType.Value must hold a boxed TimeUnitType, or this cast throws. The
                    // port summary uses the sheet's own time zone, read from the Tag.
                    label.Text = StringsTimeCharterSheet.StringTimeCharterRunningCost((TimeUnitType)pTimeType.Value, tag.PortSummary, new TimeZoneData(tag.GetTimeZoneId()));

                    label.ForeColor = LocaleCommunication.GetLocaleColor(label);
                }
            }
        }
        private void OutPortSummary_BeforePrint(object sender, CancelEventArgs e)
        {
            var label = sender as XRControl;

            if (label != null)
            {
                if (label.Tag is TimeCharterOutPortTotal tag)
                {
                    // Unlike the port summary, out-port totals are formatted with the report's
                    // shared sheetTimeZoneData.
                    label.Text = StringsTimeCharterSheet.StringTimeCharterRunningCost((TimeUnitType)pTimeType.Value, sheetTimeZoneData, tag);

                    label.ForeColor = LocaleCommunication.GetLocaleColor(label);
                }
            }
        }
        private void VesselType_BeforePrint(object sender, CancelEventArgs e)
        {
            var label = sender as XRControl;

            if (label != null)
            {
                if (label.Tag is CiiVesselType tag)
                {
                    label.Text = Locale.GetCiiVesselTypeText(tag);

                    label.ForeColor = LocaleCommunication.GetLocaleColor(label);
                }
            }
        }
        private void Duration_BeforePrint(object sender, CancelEventArgs e)
        {
            // Only XRTableCell senders are handled; any other control type is skipped.
            var label = sender as XRTableCell;

            if (label != null)
            {
                if (label.Tag is double value)
                {
                    label.Text = ReportUtils.GetDurationStringText(value, Locale.TimeSpanUnitFormatLowerD);
                }
            }
        }
        private void LbProfit_BeforePrint(object sender, CancelEventArgs e)
        {
            var xRLabel = sender as XRLabel;

            if (xRLabel != null)
            {
                string guts = "LB Profit";
                // currencyRateData may be null, which leaves currency null and the header without
                // a currency line.
                string currency = currencyRateData?.CurrencyCode;

                if (!currency.IsEmpty())
                {
                    guts = string.Concat("LB Profit\nGUTS: ", currency);
                }

                // Only ResultExcelText is set, so the header changes only in Excel export, not in
                // the printed label. With a currency code the header gets a second line, e.g. "LB
                // Profit\nGUTS: " followed by the code.
                xRLabel.ResultExcelText = guts;
            }
        }
        private void Consumption_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer-created components container is disposed here, and only on an
            // explicit dispose, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
