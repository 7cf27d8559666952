/*
 * BeforePrint handlers that fill labels in a laytime operation group report, plus margin
 * persistence, setting application, cloning and disposal. Each handler first checks that the
 * sender is an XRLabel and reads its Tag. The Tag is a row index for the end-time column, a total
 * in hours for the day, hour and minute labels, and a CurrencyData for the demurrage or despatch
 * amount. Totals in hours are split into three labels: whole days, leftover hours and leftover
 * minutes. Margin edits are saved when they happen, and BuildSettings applies the header and
 * footer settings and then regenerates the document.
 */
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Controls.Ets;
using Jaldevo.Tramper.Registry;
using Jaldevo.Tramper.ViewModel.Laytime;
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using Jaldevo.Tramper.Windows.Common;
using Jaldevo.Tramper.Windows.Operation;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.Core;
using Jaldevo.App.Data;
using DevExpress.XtraPrinting;

namespace Jaldevo.Tramper.Report.Operation
{
    public partial class LaytimeOperationGroupReport : XtraReport, ICustomSettingReport, IReport
    {
        private void TimeTable_To_BeforePrint(object sender, CancelEventArgs e)
        {
            if(!((sender as XRLabel) is XRLabel label))
            {
                return;
            }

            // The Tag carries the row's position in LaytimeOperationGroupVDs, so a label without
            // an int Tag is left as bound.
            if (!(label.Tag is int row))
            {
                return;
            }
            if(!this.IsValidGroupData())
            {
                return;
            }
            // ElementAt throws when row is past the end of the sequence, so the row must be a
            // valid index into LaytimeOperationGroupVDs.
            var toText = LaytimeOperationGroupVDs.ElementAt(row).ToText;
            // A row with a known end text (neither empty nor the Unknown marker) keeps the label's
            // bound text; any other row prints the Unknown marker.
            if (!string.IsNullOrEmpty(toText) && toText != LaytimeSummaryFormat.Unknown)
            {
                return;
            }
            // A label that already reads "Unknown" is kept as it is; any other text is replaced by
            // the marker.
            label.Text = label.Text == "Unknown" ? label.Text : LaytimeSummaryFormat.Unknown;
        }

        private void TimeTable_Laytime_BeforePrint(object sender, CancelEventArgs e)
        {
            if (!((sender as XRLabel) is XRLabel label))
            {
                return;
            }

            if (!(label.Tag is double totalHours))
            {
                // A Tag that is not a double blanks the label instead of leaving its bound text.
                label.Text = null;
                return;
            }
            var totalDays = TimeSpan.FromHours(totalHours).TotalDays;
            // Each guard compares the sender with specific label fields, so only the first
            // matching group writes the label and any other label keeps its text. Example for 50.5
            // hours: TotalDays 2.10 gives "2", TotalHours 50.5 truncates to 50 and 50 % 24 gives
            // "2", TotalMinutes 3030 % 60 gives "30".
            switch (true)
            {
                case true when (sender == lbUsedDay || sender == lbTotalUsedDay || sender == lbTotalAllowedDay):
                    label.Text = $"{(int)totalDays}";
                    break;

                case true when (sender == lbUsedHour || sender == lbTotalUsedHour || sender == lbTotalAllowedHour):
                    var totalHourInDay = TimeSpan.FromHours(totalHours).TotalHours;
                    // Negative totals are not filtered here, and the int cast and % keep the sign.
                    // For -1.5 hours the labels read "0", "-1" and "-30".
                    label.Text = $"{(int)totalHourInDay % 24}";
                    break;

                case true when (sender == lbUsedMinute || sender == lbTotalUsedMinute || sender == lbTotalAllowedMinute):
                    var totalMinInHour = TimeSpan.FromHours(totalHours).TotalMinutes;
                    label.Text = $"{(int)totalMinInHour % 60}";
                    break;

                default:
                    break;
            }
        }

        private void TimeTable_LaytimeSaved_BeforePrint(object sender, CancelEventArgs e)
        {
            if (!((sender as XRLabel) is XRLabel label))
            {
                return;
            }

            // Unlike the used and allowed laytime, saved time prints only for a non-negative
            // double; anything else blanks the label.
            if (!((label.Tag is double totalHours) && totalHours >= 0))
            {
                label.Text = null;
                return;
            }
            switch (true)
            {
                case true when (sender == lbTotalSavedDay):
                    var totalDays = TimeSpan.FromHours(totalHours).TotalDays;
                    label.Text = $"{(int)totalDays}";
                    break;

                case true when (sender == lbTotalSavedHour):
                    var totalHourInDay = TimeSpan.FromHours(totalHours).TotalHours;
                    label.Text = $"{(int)totalHourInDay % 24}";
                    break;

                case true when (sender == lbTotalSavedMinute):
                    var totalMinInHour = TimeSpan.FromHours(totalHours).TotalMinutes;
                    label.Text = $"{(int)totalMinInHour % 60}";
                    break;

                default:
                    break;
            }
        }

        private void TotalLaytime_BeforePrint(object sender, CancelEventArgs e)
        {
            if (!((sender as XRLabel) is XRLabel label))
            {
                return;
            }

            // Total laytime follows the same rule as saved time: a missing or negative total
            // blanks the label, so no minus signs are printed.
            if (!((label.Tag is double totalHours) && totalHours >= 0))
            {
                label.Text = null;
                return;
            }
            switch (true)
            {
                case true when (sender == lbLaytimeDay):
                    var totalDays = TimeSpan.FromHours(totalHours).TotalDays;
                    label.Text = $"{(int)totalDays}";
                    break;

                case true when (sender == lbLaytimeHour):
                    var totalHourInDay = TimeSpan.FromHours(totalHours).TotalHours;
                    label.Text = $"{(int)totalHourInDay % 24}";
                    break;

                case true when (sender == lbLaytimeMinute):
                    var totalMinInHour = TimeSpan.FromHours(totalHours).TotalMinutes;
                    label.Text = $"{(int)totalMinInHour % 60}";
                    break;

                default:
                    break;
            }
        }

        private void TotalDemDesAmount_BeforePrint(object sender, CancelEventArgs e)
        {
            if (!((sender as XRLabel) is XRLabel label))
            {
                return;
            }

            // Without a CurrencyData Tag the label keeps its bound text.
            if (!((label.Tag as CurrencyData) is CurrencyData currency))
            {
                return;
            }
            // The amount is formatted with currencyRateData and the number of amount digits from
            // the common registry settings.
            var formatText = currency.ToString(currencyRateData, registryVM.RegistryCommonVM.AmountFormatDigitsCount, true, true);
            label.Text = formatText;
        }

        private void AfterMarginsChange(object sender, MarginsChangeEventArgs e)
        {
            // Margins is rebuilt with only the dragged side replaced, and the other three sides
            // are carried over from the current value. The float MarginValue is truncated to int.
            switch (e.MarginSide)
            {
                case MarginSide.Top:
                    this.Margins = new Margins(Margins.Left, Margins.Right, (int)e.MarginValue, Margins.Bottom);
                    break;
                case MarginSide.Bottom:
                    this.Margins = new Margins(Margins.Left, Margins.Right, Margins.Top, (int)e.MarginValue);
                    break;
                case MarginSide.Left:
                    this.Margins = new Margins((int)e.MarginValue, Margins.Right, Margins.Top, Margins.Bottom);
                    break;
                case MarginSide.Right:
                    this.Margins = new Margins(Margins.Left, (int)e.MarginValue, Margins.Top, Margins.Bottom);
                    break;
                default:
                    break;
            }
            // The edit is saved right away, using a clone of the new margins.
            this.SaveMarginsAndOrientationSettings(new ReportPrintSettings((Margins)this.Margins.Clone()));
        }

        public void BuildSettings()
        {
            var settingVM = CustomSetting;
            // Both header bands are always shown once the header settings are applied, while
            // footer visibility follows the two setting flags.
            settingVM.Header.Apply(xrpbReportHeader, xrlReportHeader, xrpbPageHeader, xrlPageHeader);
            TotalReportHeader.Visible = true;
            PageHeader.Visible = true;

            settingVM.Footer.Apply(xrpbReportFooter, xrlReportFooter, xrpbPageFooter, xrlPageFooter);
            TotalReportFooter.Visible = settingVM.ConsigneeAgentSummary;
            PageFooter.Visible = settingVM.CompanyNameAndPageNumber;
            // The document is regenerated so that the new content and band visibility reach the
            // preview.
            this.CreateDocument();
        }

        public XtraReport Clone()
        {
            // The copy is built from the same laytimeVM and takes this report's current margins
            // and a clone of its custom settings. Margins are saved before the settings are
            // applied.
            var report = new LaytimeOperationGroupReport(laytimeVM);
            report.SaveMarginsAndOrientationSettings(new ReportPrintSettings((Margins)this.Margins.Clone()));
            report.ApplyCustomSetting((CustomReportSettings)CustomSetting.Clone());
            return report;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components container exists only for a disposing call, so it is
            // released before the base report is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
