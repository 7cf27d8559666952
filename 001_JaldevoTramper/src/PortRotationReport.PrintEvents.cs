/*
 * Fills report cells at print time from raw values that other code leaves in each control's Tag.
 * Every handler casts the sender, returns silently unless the Tag holds the expected type, then
 * writes formatted text. Most handlers overwrite Tag with that text, so a later pass over the same
 * control finds a string and leaves the text alone. Dispose releases the designer's components
 * before the base report.
 */
using System;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types.Balancing;
using Jaldevo.Types;
using Jaldevo.Tramper.Types;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types.TimeCharter;

public partial class PortRotationReport : XtraReport, IReport 
{
    private void VesselType_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        XRControl control = sender as XRControl;

        if (control == null) return;

        if (!(control.Tag is CiiVesselType vslType)) return;

        // The Tag is swapped for the text on the next line, so this conversion happens only once
        // per control.
        control.Text = vslType.GetPlusSign();

        control.Tag = control.Text;
    }

    private void BunkerTotal_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        XRTableCell control = sender as XRTableCell;

        if (control == null) return;

        if (!(control.Tag is TimeCharterOutPortTotalBunker totalBunkers)) return;

        // The bunker type id comes from the cell's name suffix, e.g. "TotalBunker_3" gives 3; a
        // name without a numeric suffix makes Convert.ToInt32 throw.
        int seapassBunkerTypeId = Convert.ToInt32(control.Name.Replace("TotalBunker_",""));
        TimeCharterOutPortTotalBunkerItem totalBunker = totalBunkers.GetTotalBunker((BunkerType) seapassBunkerTypeId, false);

        double? totalBunkerAmt = totalBunker?.Total.QtyFromD;
        double? lumpSumAmt = totalBunkers.GetLumpSumTotal((BunkerType) seapassBunkerTypeId)?.QtyD;
        double totalAmt = totalBunkerAmt.SumWithNulls() + lumpSumAmt.SumWithNulls();
       
        // A port total, lump sum included, within 0.001 of zero blanks the cell.
        if (Math.Abs(totalAmt) > 0.001)
            UpdateCurrency(control, totalAmt);
        else
             UpdateCurrency(control, null);
    }

    private void TotalDistance_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        XRTableCell control = sender as XRTableCell;

        if (control == null) return;

        if (!(control.Tag is double dblTotal)) return;

        // The Tag stays a double here, so the cell is formatted again on every print pass.
        control.ValueAsFormat(dblTotal, StringTable2.StringResolver(28347));
    }

    private void Port_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        XRControl control = sender as XRControl;

        if (control == null) return;

        if (!(control.Tag is IPort port)) return;

        // The displayed name depends on the IsFirstPortFound and IsLastPortFound values at the
        // moment this control prints.
        control.Text = port.GetDisplayPortName(IsFirstPortFound, IsLastPortFound); 
        control.Tag = control.Text;
    }

    /// <summary>
    /// Tag becomes the display text, so a repeated pass finds no double and skips the conversion.
    /// </summary>
    private void Period_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        double? days = null;

        XRControl control = sender as XRControl;

        if (control == null) return;

        if (!(control.Tag is double duration)) return;

        days = duration.DaysFromMinutes(TimeZone.Zone0Offset);

        // TextFormatString needs a {0} placeholder for the days to appear, since string.Format
        // ignores unused arguments.
        control.Text = string.Format(control.TextFormatString, days);
        control.Tag = control.Text;
    }

    private void TimeUnit_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        XRControl control = sender as XRControl;

        if (control == null) return;

        if (!(control.Tag is TimeCharterOutPortTotal total)) return;

        // dateParameter must hold a boxed TimeUnitType, or this unboxing cast throws.
        control.Text = ReportHelper.FormatQuantity((TimeUnitType)dateParameter.Value, TimeZone, total);
        control.Tag = control.Text;
    }

    private void Subtotal_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        XRTableCell control = sender as XRTableCell;

        if (control == null) return;

        if (!(control.Tag is double subtotal)) return;

        // As with the distance total, Tag keeps the double, so formatting repeats on each pass.
        control.ValueAsFormat(subtotal, StringTable2.StringResolver(25149));
    }

    protected override void Dispose(bool disposing)
    {
        // Designer components are released only on an explicit dispose, while the base report is
        // always disposed.
        if (disposing && components != null)
            components.Dispose();

        base.Dispose(disposing);
    }
}
