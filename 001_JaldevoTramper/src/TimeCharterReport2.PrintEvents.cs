/*
 * Formats the time charter report's cells as they print. Each BeforePrint handler checks that the
 * sender is the expected control kind and that its Tag holds the expected typed value. It then
 * writes the formatted text into Text and, in most handlers, stores that text back into Tag.
 * Because Tag then holds a string, a later pass no longer matches the typed pattern and is
 * skipped; only the row-number handler, which needs just a non-null Tag, runs again.
 */
using Jaldevo;
using Jaldevo.Tramper;
using Jaldevo.Tramper.Converters.Workbook;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Types;
using System.Globalization;
using System.Linq;

#nullable enable
public partial class TimeCharterReport2 : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport
{
    private void OnRowNumberBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        var control = sender as DevExpress.XtraReports.UI.XRControl;
        if (control != null && control.Tag != null)
        {
            // The row number comes from the detail band's current row count offset by a constant,
            // so it follows the band's position and not any data field.
            control.Text = NullableDoubleFactory.bgoc(detailBand.RowCount + ConstantProvider.IntConstantProvider(1), null);
            control.Tag = control.Text;
        }
    }

    private void OnSheetDurationBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        var control = sender as DevExpress.XtraReports.UI.XRControl;
        if (control != null && control.Tag is TimeCharterSheet sheet)
        {
            // Unboxing chartererParameter.Value to TimeUnitType throws if the parameter holds some
            // other kind of value.
            control.Text = PortSummaryConverter.Convert((TimeUnitType)chartererParameter.Value, InstanceHolder2872.bnwa(sheet), CurrencyFormatter.bicy(DistanceReader.bczq(sheet)));
            control.Tag = control.Text;
        }
    }

    private void OnOutPortTotalBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        var control = sender as DevExpress.XtraReports.UI.XRControl;
        if (control != null && control.Tag is TimeCharterOutPortTotal total)
        {
            // The port total is converted with the report's shared timeZoneData, not data taken
            // from the control.
            control.Text = PortSummaryConverter.Convert((TimeUnitType)chartererParameter.Value, timeZoneData, total);
            control.Tag = control.Text;
        }
    }

    private void OnCiiVesselTypeBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        var control = sender as DevExpress.XtraReports.UI.XRControl;
        if (control != null && control.Tag is CiiVesselType vesselType)
        {
            control.Text = CiiVesselTypeExtension.GetDescription(vesselType);
            control.Tag = control.Text;
        }
    }

    private void OnBunkerPriceBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        var cell = sender as DevExpress.XtraReports.UI.XRTableCell;
        if (cell != null && cell.Tag is TimeCharterOutPortSectionTotalBunker totalBunker)
        {
            // The selected bunker type id is parsed from a string built from the cell itself, so
            // each bunker column looks up its own type.
            var selectedBunkerTypeId = BunkerTypeConverter.azcb(string.Format(CultureInfo.CurrentCulture, StringTable2.StringResolver(24557), InstanceHolder3122.bnxy(cell)));
            var bunker = InstanceHolder2103.bpgz(totalBunker, (Jaldevo.Types.BunkerType)selectedBunkerTypeId, ConstantProvider.IntConstantProvider(0) != 0);
            var price = bunker is null
                ? (double?)null
                : InstanceHolder3172.bnyi(InstanceHolder2113.bphb(bunker));
            // The cell is left blank when no bunker of that type exists or it has no price.
            if (price is null)
            {
                cell.Text = "";
            }
            else
            {
                InstanceHolder2043.bpgn(this, cell, price);
            }
        }
    }

    private void OnAmountBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        // Only a boxed double in Tag is formatted, and Tag is not replaced here, so the cell is
        // formatted again on each print.
        if ((sender as DevExpress.XtraReports.UI.XRTableCell) is { } xrTableCell &&
            xrTableCell.Tag is double amount)
        {
            InstanceHolder1862.bnoc(xrTableCell, amount, StringTable2.StringResolver(24127));
        }
    }

    string? GetLastPortItemText(System.Collections.Generic.IEnumerable<TimeCharterOutPortItem> items)
    {
        // An efficiency or idle item is preferred; for example [Efficiency, Movement] picks
        // Efficiency.
        var lastPortItem = items.Where(a => a is TimeCharterPortEfficiencyDaily or TimeCharterPortIdleDaily).LastOrDefault();
        if (lastPortItem is not (TimeCharterPortEfficiencyDaily or TimeCharterPortIdleDaily))
        {
            // If there is neither, the last movement or drydock item is used, so [Movement,
            // Drydock] picks Drydock; if none of the four types appear, null is returned.
            lastPortItem = items.Where(a => a is TimeCharterPortEfficiencyDaily or TimeCharterPortIdleDaily or TimeCharterPortMovementDaily or TimeCharterPortDrydockDaily).LastOrDefault();
        }
        return lastPortItem is null ? null : (InstanceHolder3072.bnxo(lastPortItem));
    }

    protected override void Dispose(bool disposing)
    {
        // The components container is disposed only on an explicit Dispose, not from a finalizer.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
