/*
 * Sets a report cell's text to the hour or day label, depending on the time unit held in
 * TimeUnitParameter.
 */
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Resources;
using Jaldevo.Types;

public partial class BunkerPortReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport {
    private void FormatTimeUnitCell(object sender, System.ComponentModel.CancelEventArgs e) {
        XRControl c = sender as XRControl;

        // Senders that are not XRControl instances are skipped, and their text is left as is.
        if (c == null) {
            return;
        }

        // Any unit other than Hour gets the day label.
        c.Text = (TimeUnitType)TimeUnitParameter.Value == TimeUnitType.Hour ? Balance.Time.Hour : Balance.Time.Day;
    }
}
