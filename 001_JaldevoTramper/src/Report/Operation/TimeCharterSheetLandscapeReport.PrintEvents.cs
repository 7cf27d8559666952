/*
 * Event handlers for a landscape time charter sheet report that rewrite a control's text just
 * before it prints. Each handler casts the sender, checks its bound value or Tag, and leaves the
 * control untouched when the cast or check fails. The while loop runs at most once and only gives
 * the handler an early-exit block. The port summary, out-port summary and vessel type handlers
 * store the formatted text back in Tag. A repeated BeforePrint on the same control then finds a
 * string, fails the type check and keeps the text already set.
 */
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.Types.TimeCharter;
using System.ComponentModel;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Report.Operation
{
    public partial class TimeCharterSheetLandscapeReport : XtraReport, IReport
    {
        private void TcWeatherFactor_BeforePrint(object sender, CancelEventArgs e)
        {
            XRControl control = sender as XRControl;
            while (control != null)
            {
                // The value comes from the current row's "Value" column of the control's report,
                // not from Tag. Only a boxed double passes the check.
                var data = control.Report.GetCurrentColumnValue("Value");
                if (data == null)
                    break;
                if (!(data is double))
                    break;

                var value = (double)data;

                double? wf = null;

                // Scales by the world scale taken from this report's data source. For example, 2.5
                // with a world scale of 100 prints 250.
                wf = value * ((double)OperationHelper.GetWorldScale(this.DataSource));
                control.Text = wf.ToString();
                break;
            }
        }

        private void MultiDurationIndex_BeforePrint(object sender, CancelEventArgs e)
        {
            XRControl control = sender as XRControl;
            while (control != null)
            {
                if (control.Tag == null)
                    break;
                // Numbering is one-based, so row index 0 prints "1)". A control whose Tag is null
                // gets no number.
                control.Text = (CharterPartyMultiDurationSection.CurrentRowIndex + 1) + ")";
                control.Tag = control.Text;
                break;
            }
        }
        private void PortSummary_BeforePrint(object sender, CancelEventArgs e)
        {
            XRControl control = sender as XRControl;
            while (control != null)
            {
                var summary = control.Tag as TimeCharterSheet;
                if (summary == null)
                    break;

                // The time unit comes from the pTimeType parameter. The flag is true only when the
                // sheet's fix idle power percentage is nonzero.
                control.Text = ((Jaldevo.Types.TimeUnitType)this.pTimeType.Value).GetDurationString(CurrencyHelper.GetBaseCurrency(summary), summary.FixIdlePowerPercentage() != 0);
                control.Tag = control.Text;
                break;
            }
        }

        private void OutPortSummary_BeforePrint(object sender, CancelEventArgs e)
        {
            XRControl control = sender as XRControl;
            while (control != null)
            {
                var summary = control.Tag as TimeCharterOutPortTotal;
                if (summary == null)
                    break;

                // Formats the out-port total using the sheet's time zone data and the chosen time
                // unit.
                control.Text = ((Jaldevo.Types.TimeUnitType)this.pTimeType.Value).GetDurationString(this.sheetTimeZoneData, summary);

                control.Tag = control.Text;
                break;
            }
        }

        private void VesselType_BeforePrint(object sender, CancelEventArgs e)
        {
            XRControl control = sender as XRControl;
            while (control != null)
            {
                var data = control.Tag;
                if (data == null)
                    break;

                if (!(data is Jaldevo.Types.CiiVesselType))
                    break;

                var value = (Jaldevo.Types.CiiVesselType)data;

                // Shows the vessel type's friendly name in place of its enum value.
                control.Text = value.ToFriendlyString();

                control.Tag = control.Text;
                break;
            }
        }

        private void Duration_BeforePrint(object sender, CancelEventArgs e)
        {
            XRTableCell control = sender as XRTableCell;
            while (control != null)
            {
                var data = control.Tag;
                if (data == null)
                    break;
                if (!(data is double))
                    break;

                var value = (double)data;

                // Formats the value in hours. Only a boxed double reaches here; other numeric
                // types are skipped.
                control.FormatNullUnitType((double?)value, Unit.Hour);
                break;
            }
        }

        private void LbProfit_BeforePrint(object sender, CancelEventArgs e)
        {
            XRLabel profitLabel = sender as XRLabel;
            while (profitLabel != null)
            {
                string txt = "Total Earnings";
                string profit;

                // The caption takes its currency from currencyRateData. A base currency of "USD"
                // gives "Total Earnings (USD)", and a null or empty one leaves the plain caption.
                var data = CurrencyHelper.GetBaseCurrency(currencyRateData);
                if (!string.IsNullOrEmpty(data))
                    profit = $"{txt} ({data})";
                else
                {
                    profit = $"{txt}";
                }

                profitLabel.SetText(profit);
                break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no components, so only a non-null
            // container is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
