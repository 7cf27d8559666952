/*
 * The print-time event handlers of this report partial class turn laytime values, stored as
 * fractional days, into whole-number day, hour and minute labels. They also fill the port name and
 * port-role captions from the laytime operation's current port item. The margins are kept in step
 * with designer edits and persisted, and custom settings are applied before the document is built.
 * Each format handler reads the label's bound value, acts only when it is a double, and writes the
 * result back through SetLabelNumber.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Data;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Types;

public partial class LaytimeOperationReport : XtraReport, ICustomSettingReport, IReport
{
    /// <summary>
    /// TimeSpan.FromDays splits the value into components, so 1.25 days gives Days 1, Hours 6 and
    /// Minutes 0, and only the whole-day part is kept here. A sender that is not a label, or a
    /// value that is not a double, leaves the label untouched.
    /// </summary>
    private void FormatLabelOne(object sender, CancelEventArgs e)
    {
        if (sender is XRLabel obj)
        {
            var value = obj.Value;
            if (value is double arg)
            {
                var time = TimeSpan.FromDays(arg);
                SetLabelNumber(obj, time.Days);
            }
        }
    }

    /// <summary>
    /// Keeps only the minutes component, not the total minutes: 0.01 days is 14.4 minutes, which
    /// shows as 14.
    /// </summary>
    private void FormatLabelTwo(object sender, CancelEventArgs e)
    {
        if (sender is XRLabel obj)
        {
            var value = obj.Value;
            if (value is double arg)
            {
                var time = TimeSpan.FromDays(arg);
                SetLabelNumber(obj, time.Minutes);
            }
        }
    }

    /// <summary>
    /// Keeps the hours component in the range 0 to 23, so 1.25 days shows 6, not 30.
    /// </summary>
    private void FormatLabelThree(object sender, CancelEventArgs e)
    {
        if (sender is XRLabel obj)
        {
            var value = obj.Value;
            if (value is double arg)
            {
                var time = TimeSpan.FromDays(arg);
                SetLabelNumber(obj, time.Hours);
            }
        }
    }

    /// <summary>
    /// Same whole-day extraction as FormatLabelOne, attached to a different label.
    /// </summary>
    private void FormatLabelFour(object sender, CancelEventArgs e)
    {
        if (sender is XRLabel obj)
        {
            var value = obj.Value;
            if (value is double arg)
            {
                var time = TimeSpan.FromDays(arg);
                SetLabelNumber(obj, time.Days);
            }
        }
    }

    /// <summary>
    /// Same minutes-component extraction as FormatLabelTwo.
    /// </summary>
    private void FormatLabelFive(object sender, CancelEventArgs e)
    {
        if (sender is XRLabel obj)
        {
            var value = obj.Value;
            if (value is double arg)
            {
                var time = TimeSpan.FromDays(arg);
                SetLabelNumber(obj, time.Minutes);
            }
        }
    }

    /// <summary>
    /// Picks the LaytimeHelper conversion by label identity and passes false; a label other than
    /// these three is left as bound.
    /// </summary>
    private void FormatAmountLabels(object sender, CancelEventArgs e)
    {
        if (sender is XRLabel obj)
        {
            var value = obj.Value;
            if (value is double arg)
            {
                if (obj == itemLabel16)
                {
                    SetLabelNumber(obj, LaytimeHelper.GetDays(arg, false));
                }
                else if (obj == itemLabel15)
                {
                    SetLabelNumber(obj, LaytimeHelper.GetHours(arg, false));
                }
                else if (obj == itemLabel14)
                {
                    SetLabelNumber(obj, LaytimeHelper.GetMinutes(arg, false));
                }
            }
        }
    }

    /// <summary>
    /// Mirrors FormatAmountLabels for three other labels, but passes true to each helper call.
    /// </summary>
    private void FormatRateLabels(object sender, CancelEventArgs e)
    {
        if (sender is XRLabel obj)
        {
            var value = obj.Value;
            if (value is double arg)
            {
                if (obj == itemLabel10)
                {
                    SetLabelNumber(obj, LaytimeHelper.GetDays(arg, true));
                }
                else if (obj == itemLabel11)
                {
                    SetLabelNumber(obj, LaytimeHelper.GetHours(arg, true));
                }
                else if (obj == itemLabel12)
                {
                    SetLabelNumber(obj, LaytimeHelper.GetMinutes(arg, true));
                }
            }
        }
    }

    /// <summary>
    /// Both Text and Value are replaced. A later pass over the same label then finds a boxed int,
    /// so the double checks in the format handlers skip it.
    /// </summary>
    private void SetLabelNumber(XRLabel label, int number)
    {
        label.Text = number.ToString();
        label.Value = number;
    }

    /// <summary>
    /// The sender is ignored and portNameLabel is always written. A null port clears the text
    /// rather than leaving the old name.
    /// </summary>
    private void SetPortName(object sender, CancelEventArgs e)
    {
        XRLabel label = portNameLabel;
        IPort port = laytimeOperation.CurrentPortItem.PortDetail.PortCall.Terminal.Port;
        string text;
        if (port == null)
        {
            text = null;
        }
        else
        {
            text = PortFormatter.Format(port, showRelatedMessages, showChildOperations);
        }
        label.Text = text;
    }

    /// <summary>
    /// Returns early, keeping the existing caption, when there is no current item, no itinerary
    /// list, or the port call has no laycan.
    /// </summary>
    private void SetFirstPortLabel(object sender, CancelEventArgs e)
    {
        VoyagePortItem item = laytimeOperation.CurrentPortItem;
        if (item == null)
            return;
        var portItems = laytimeOperation.Voyage.Itinerary.PortItems;
        if (portItems == null || !item.PortDetail.PortCall.HasLaycan)
            return;
        // If items A and B share port call X and B is current, B is the last match, so the caption
        // reads "Port of Loading".
        var samePorts = portItems.Where(p => Equals(p.PortDetail?.PortCall, item.PortDetail.PortCall));
        voyageLabel02.Text = item == samePorts.Last() ? "Port of Loading" : "Load/Laycan Port";
    }

    /// <summary>
    /// Mirrors SetFirstPortLabel but compares against the first itinerary entry that shares the
    /// port call.
    /// </summary>
    private void SetLastPortLabel(object sender, CancelEventArgs e)
    {
        VoyagePortItem item = laytimeOperation.CurrentPortItem;
        if (item == null)
            return;
        var portItems = laytimeOperation.Voyage.Itinerary.PortItems;
        if (portItems == null || !item.PortDetail.PortCall.HasLaycan)
            return;
        var samePorts = portItems.Where(p => Equals(p.PortDetail?.PortCall, item.PortDetail.PortCall));
        voyageLabel04.Text = item == samePorts.First() ? "Port of Discharging" : "Dis./Laycan Port";
    }

    /// <summary>
    /// Each case replaces Margins with a new instance that changes one side only; the int cast
    /// truncates a fractional value.
    /// </summary>
    private void ApplyMarginChange(object sender, MarginsChangeEventArgs e)
    {
        switch (e.Side)
        {
            case MarginSide.Left:
                Margins = new Margins((int)e.Value, Margins.Right, Margins.Top, Margins.Bottom);
                break;
            case MarginSide.Top:
                Margins = new Margins(Margins.Left, Margins.Right, (int)e.Value, Margins.Bottom);
                break;
            case MarginSide.Right:
                Margins = new Margins(Margins.Left, (int)e.Value, Margins.Top, Margins.Bottom);
                break;
            case MarginSide.Bottom:
                Margins = new Margins(Margins.Left, Margins.Right, Margins.Top, (int)e.Value);
                break;
        }
        // A normalized copy is saved, so the live Margins object is not handed to the helper.
        SaveMargins(MarginsHelper.Normalize((Margins)Margins.Clone()));
    }

    /// <summary>
    /// Backgrounds and band heights are set first because CreateDocument lays out the pages from
    /// them.
    /// </summary>
    public void BuildSettings()
    {
        Setting.FirstBackground.BuildBackground(logoPicture01, attachmentLabel03, logoPicture02, attachmentLabel04);
        Setting.SecondBackground.BuildBackground(logoPicture04, attachmentLabel06, logoPicture03, attachmentLabel05);
        pageHeader.HeightF = 0;
        reportHeader.HeightF = 0;
        reportFooter.HeightF = Setting.ShowReportFooter ? 34 : 0;
        pageFooter.HeightF = Setting.ShowPageFooter ? 34 : 0;
        CreateDocument();
    }

    /// <summary>
    /// The copy shares the same laytimeOperation but receives its own cloned margins and a cloned
    /// Setting object.
    /// </summary>
    public XtraReport Clone()
    {
        var report = new LaytimeOperationReport(laytimeOperation);
        report.SetMargin(MarginsHelper.Normalize((Margins)Margins.Clone()));
        report.Setting = (CustomReportSettings)Setting.Clone();
        return report;
    }

    /// <summary>
    /// Components are released only on an explicit dispose, not during finalization.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
