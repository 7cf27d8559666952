/*
 * Report event handlers that fill each control's text at print time from the object in its Tag:
 * durations get a time-unit suffix, ports get a label with distance, doubles are rounded and
 * formatted, and vessel types get a description. A page-header handler keeps a running page
 * counter in FirstPageNumber. Dispose releases anaz before the base report.
 */
namespace Jaldevo.Tramper.Controls.Estimation
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;

    /// <summary>
    /// Summary description for VoyageEstimateReport.
    /// </summary>
    public partial class VoyageEstimateReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the explicit dispose path (disposing true) releases anaz.
            if (disposing && (anaz != null))
            {
                anaz.Dispose();
            }

            base.Dispose(disposing);
        }

        private void BindDurationText(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraReports.UI.XRControl control = sender as DevExpress.XtraReports.UI.XRControl;
            Jaldevo.Tramper.Types.Voyage.VoyageSheet sheet = null;
            Jaldevo.Tramper.Types.TimeZoneData timeZone = null;
            Nullable<double> utcOffset = null;
            if (control != null)
            {
                sheet = (control.Tag) as Jaldevo.Tramper.Types.Voyage.VoyageSheet;
                // A missing sheet leaves both the time zone and the UTC offset null, and the
                // suffix is still built from these nulls.
                timeZone = (sheet == null ? null : sheet.TimeZoneData);
                utcOffset = ((sheet == null || sheet.Port == null) ? null : sheet.Port.TimeZoneUtcOffset);
                // The selected time unit comes from angu.Value, cast to TimeUnitType.
                control.Text = Jaldevo.Tramper.Main.TimeUnitMenuSwitcher.GetTimeUnitPostfix((Jaldevo.Types.TimeUnitType)angu.Value, timeZone, utcOffset);
            }
        }

        private void BindPortText(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraReports.UI.XRControl control = sender as DevExpress.XtraReports.UI.XRControl;
            if (control != null)
            {
                Jaldevo.Types.IPort port = (control.Tag) as Jaldevo.Types.IPort;
                // Any Tag that is not an IPort leaves the control's existing text unchanged.
                if (port != null)
                {
                    control.Text = Jaldevo.Tramper.Converters.PortWithDistanceConverter.Convert(port, this.anau, this.anav);
                }
            }
        }

        private void BindNumericValue(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Nullable<double> rounded = null;
            DevExpress.XtraReports.UI.XRControl control = sender as DevExpress.XtraReports.UI.XRControl;
            if (control != null)
            {
                object tag = (control.Tag);
                if (tag is double)
                {
                    double value = (double)tag;
                    // Math.Round uses banker's rounding by default, so with DecimalDigits 2 a
                    // value of 0.125 becomes 0.12.
                    rounded = Math.Round(value, this.DecimalDigits);
                    control.Text = string.Format(control.TextFormatString, (object)rounded);
                    // The Tag is replaced with the rounded value, so a later pass rounds an
                    // already rounded number and gets the same result.
                    control.Tag = rounded;
                }
            }
        }

        private void UpdatePageNumber(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            // The label is rewritten only once the page index has moved past the counter. For
            // example, with FirstPageNumber 1 and PageIndex 2, the label shows 1 and the counter
            // becomes 2. A second call on page 2 then does nothing.
            if (this.FirstPageNumber < e.PageIndex)
            {
                DevExpress.XtraReports.UI.XRControl control = sender as DevExpress.XtraReports.UI.XRControl;
                if (control != null)
                {
                    control.Text = string.Format(StringTable2.StringResolver(52723), this.DisplayName, this.anaw.Ballast.VoyageNumber, (object)this.FirstPageNumber);
                }

                int pageNumber = this.FirstPageNumber;
                this.FirstPageNumber = pageNumber + 1;
            }
        }

        private void BindVesselTypeText(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraReports.UI.XRControl control = sender as DevExpress.XtraReports.UI.XRControl;
            if (control != null)
            {
                Jaldevo.Types.CiiVesselType vesselType;
                object tag = (control.Tag);
                // Any other Tag type leaves the text as it is.
                if (tag is Jaldevo.Types.CiiVesselType)
                {
                    vesselType = (Jaldevo.Types.CiiVesselType)tag;
                    control.Text = Jaldevo.Tramper.CiiColours.FromCiiToDescription(vesselType);
                }
            }
        }
    }
}

#pragma warning restore 1591
