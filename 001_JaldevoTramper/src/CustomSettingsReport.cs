/*
 * Formats the report's labels and applies its settings. The label event handlers each take a day
 * count stored as a double in the label's Tag and write back one integer for the label's text.
 * Margin edits are applied one side at a time. BuildSettings sizes the header and footer bands
 * before the document is generated. Clone builds a new report from the same operation and carries
 * over the margins and settings.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Data;
using System;
using System.ComponentModel;
using System.Drawing.Printing;

public partial class CustomSettingsReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.ICustomSettingReport, Jaldevo.App.Report.IReport
{
    private void FormatTitleLabel(object sender, CancelEventArgs e)
    {
        var label = sender as XRLabel;
        // The Tag must still hold a double: after SetLabelValue stores an int, the pattern fails
        // and later calls leave the label untouched.
        if (label == null || !(label.Tag is double value))
            return;

        // TimeSpan.FromDays throws for NaN or out-of-range values. The fields read below are
        // components, not totals: 1.5 days gives Days 1, Hours 12 and Minutes 0.
        var time = TimeSpan.FromDays(value);
        SetLabelValue(label, time.Days);
    }

    private void FormatDateLabel(object sender, CancelEventArgs e)
    {
        var label = sender as XRLabel;
        if (label == null || !(label.Tag is double value))
            return;

        var time = TimeSpan.FromDays(value);
        // Hours is the remainder within the day, so it stays in the range 0 to 23.
        SetLabelValue(label, time.Hours);
    }

    private void FormatPeriodLabel(object sender, CancelEventArgs e)
    {
        var label = sender as XRLabel;
        if (label == null || !(label.Tag is double value))
            return;

        var time = TimeSpan.FromDays(value);
        // Minutes is the remainder within the hour, so it stays in the range 0 to 59.
        SetLabelValue(label, time.Minutes);
    }

    private void FormatTotalLabel(object sender, CancelEventArgs e)
    {
        var label = sender as XRLabel;
        if (label == null || !(label.Tag is double value))
            return;

        var time = TimeSpan.FromDays(value);
        SetLabelValue(label, time.Days);
    }

    private void FormatNoteLabel(object sender, CancelEventArgs e)
    {
        var label = sender as XRLabel;
        if (label == null || !(label.Tag is double value))
            return;

        var time = TimeSpan.FromDays(value);
        SetLabelValue(label, time.Hours);
    }

    private void FormatSignatureLabel(object sender, CancelEventArgs e)
    {
        var label = sender as XRLabel;
        if (label == null || !(label.Tag is double value))
            return;

        // The unit depends on which label raised the event; any other label is left unchanged.
        if (label == secondDetailLabel7)
            SetLabelValue(label, LaytimeValueHelper.ToDays(value, false));
        else if (label == dateLabel)
            SetLabelValue(label, LaytimeValueHelper.ToHours(value, false));
        else if (label == periodLabel)
            SetLabelValue(label, LaytimeValueHelper.ToMinutes(value, false));
    }

    private void FormatCaptionLabel(object sender, CancelEventArgs e)
    {
        var label = sender as XRLabel;
        if (label == null || !(label.Tag is double value))
            return;

        // This works like FormatSignatureLabel but passes true to the helper and uses a different
        // set of three labels.
        if (label == secondDetailLabel9)
            SetLabelValue(label, LaytimeValueHelper.ToDays(value, true));
        else if (label == noteLabel)
            SetLabelValue(label, LaytimeValueHelper.ToHours(value, true));
        else if (label == totalLabel)
            SetLabelValue(label, LaytimeValueHelper.ToMinutes(value, true));
    }

    private void SetLabelValue(XRLabel label, int value)
    {
        label.Text = value.ToString();
        // Replacing the double Tag with the int keeps a repeated handler call from formatting the
        // label a second time.
        label.Tag = value;
    }

    private void ApplyMarginChange(object sender, MarginsChangeEventArgs e)
    {
        // Only the edited value is converted from display units to system margins.
        var systemMargin = PageMarginHelper.DisplayMarginToSystemMargin(new Margins((int)e.Value, (int)e.Value, (int)e.Value, (int)e.Value));
        // The switch has no default case, so an unlisted side leaves Margins unchanged.
        switch (e.Side)
        {
            case MarginSide.Left:
                // Margins is reassigned as a new object rather than modified in place, and only
                // the edited side takes the converted value.
                this.Margins = new Margins(systemMargin.Left, this.Margins.Right, this.Margins.Top, this.Margins.Bottom);
                break;
            case MarginSide.Top:
                this.Margins = new Margins(this.Margins.Left, this.Margins.Right, systemMargin.Top, this.Margins.Bottom);
                break;
            case MarginSide.Right:
                this.Margins = new Margins(this.Margins.Left, systemMargin.Right, this.Margins.Top, this.Margins.Bottom);
                break;
            case MarginSide.Bottom:
                this.Margins = new Margins(this.Margins.Left, this.Margins.Right, this.Margins.Top, systemMargin.Bottom);
                break;
        }

        // The stored sides are already system margins and are not converted again.
    }

    public void BuildSettings()
    {
        Setting.Header.Apply(logoPictureBox1, captionLabel1, logoPictureBox2, captionLabel2);
        Setting.Footer.Apply(logoPictureBox3, captionLabel4, logoPictureBox4, captionLabel3);

        // The header bands get a fixed height from ConstantProvider, whichever settings are
        // chosen.
        reportHeaderBand.HeightF = ConstantProvider.ckzr(3);
        pageHeader.HeightF = ConstantProvider.ckzr(3);
        // A footer that is turned off gets height 0, so it takes no space on the page.
        mainReportFooterBand.HeightF = Setting.ShowReportFooter ? ConstantProvider.IntConstantProvider(43) : 0;
        pageFooterBand.HeightF = Setting.ShowPageFooter ? ConstantProvider.IntConstantProvider(43) : 0;

        // This runs last so the generated document uses the band heights set above.
        this.CreateDocument();
    }

    public DevExpress.XtraReports.UI.XtraReport Clone()
    {
        // The clone's other state comes from its constructor, which receives the same
        // laytimeOperation.
        var clone = new CustomSettingsReport(laytimeOperation);
        // Copies the margins, so this report's own Margins object is left untouched.
        clone.Margins = (Margins)this.Margins.Clone();

        //save report setting
        clone.Setting = (CustomReportSettings)Setting.Clone();
        return clone;
    }

    protected override void Dispose(bool disposing)
    {
        // The designer's components container may be null, so it is disposed only when it exists.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
