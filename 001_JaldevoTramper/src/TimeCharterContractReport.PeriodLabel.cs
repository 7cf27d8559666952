/*
 * Builds the period text on the laycan label from a charter's delivery and redelivery commence
 * dates: each date is formatted through DateTimeUtility.GetTimeInfo, and when both dates exist
 * their difference in days is appended.
 */
using System;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Types.Option;

public partial class TimeCharterContractReport : XtraReport, ICustomSettingReport, IReport {
    private void FillPeriodLabel(TimeCharterContract data, GeneralOption option) {
        string deliveryText = "";
        string redeliveryText = "";
        string durationText = "";
        DateTime? commenceDate = null;

        if (!data.DeliveryCommenceDate.IsNull()) {
            commenceDate = data.DeliveryCommenceDate.Value;
            DateTime deliveryDate = commenceDate.Value;
            TimeSpan? deliveryOffset = data.DeliveryTimeDifference;
            // A missing offset counts as zero; the third argument is true whenever the DST option
            // is false or unset.
            deliveryText = Jaldevo.Utility.DateTimeUtility.GetTimeInfo(deliveryDate, deliveryOffset.IsNull() ? TimeSpan.Zero : deliveryOffset.Value, option.DstAdjustmentForTimeOffsets != true, false, false);
        }

        if (!data.RedeliveryCommenceDate.IsNull()) {
            commenceDate = data.RedeliveryCommenceDate.Value;
            DateTime redeliveryDate = commenceDate.Value;
            TimeSpan? redeliveryOffset = data.DeliveryTimeDifference;
            redeliveryText = Jaldevo.Utility.DateTimeUtility.GetTimeInfo(redeliveryDate, redeliveryOffset.IsNull() ? TimeSpan.Zero : redeliveryOffset.Value, option.DstAdjustmentForTimeOffsets != true, false, false);
        }

        TimeSpan? durationDelta = null;

        // Only when both dates exist; TotalDays keeps fractions, so delivery at midnight on the
        // 1st and redelivery at noon on the 11th gives " (10.5 days)".
        if (!data.DeliveryCommenceDate.IsNull() && !data.RedeliveryCommenceDate.IsNull()) {
            durationDelta = data.RedeliveryCommenceDate.Value - data.DeliveryCommenceDate.Value;
            durationText = string.Format(" ({0} days)", durationDelta.Value.TotalDays);
        }

        // A missing date leaves its part empty, so with neither date the label reads just " to ".
        this.laycanValueLabel.Text = string.Concat(new string[6]
        {
            deliveryText,
            " to ",
            redeliveryText,
            durationText,
            null,
            ""
        });
    }
}
