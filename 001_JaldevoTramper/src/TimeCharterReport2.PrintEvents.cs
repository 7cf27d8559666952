using Jaldevo;
using Jaldevo.Tramper;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Types;
using System.Linq;

#nullable enable
public partial class TimeCharterReport2 : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport
{
    private void OnRowNumberBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        var control = sender as DevExpress.XtraReports.UI.XRControl;
        if (control != null && InstanceHolder0242.bnbk(control) != null)
        {
            // Shows a one-based row number, the band's value plus one, so the first row prints 1
            // when that value starts at 0.
            InstanceHolder0192.bnba(control, NullableDoubleFactory.bgoc(InstanceHolder2342.bnrw(detailBand) + ConstantProvider.IntConstantProvider(1), null));
            InstanceHolder0262.bnbo(control, InstanceHolder0252.bnbm(control));
        }
    }

    private void OnSheetDurationBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        var control = sender as DevExpress.XtraReports.UI.XRControl;
        if (control != null && InstanceHolder0242.bnbk(control) is TimeCharterSheet sheet)
        {
            // The duration is written in the time unit chosen through the charterer parameter,
            // which is cast to TimeUnitType.
            InstanceHolder0192.bnba(control, InstanceHolder3192.bnym((TimeUnitType)InstanceHolder0132.bnao(chartererParameter), InstanceHolder2872.bnwa(sheet), CurrencyFormatter.bicy(DistanceReader.bczq(sheet))));
            InstanceHolder0262.bnbo(control, InstanceHolder0252.bnbm(control));
        }
    }

    private void OnOutPortTotalBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        var control = sender as DevExpress.XtraReports.UI.XRControl;
        if (control != null && InstanceHolder0242.bnbk(control) is TimeCharterOutPortTotal total)
        {
            InstanceHolder0192.bnba(control, InstanceHolder3192.bnym((TimeUnitType)InstanceHolder0132.bnao(chartererParameter), timeZoneData, total));
            InstanceHolder0262.bnbo(control, InstanceHolder0252.bnbm(control));
        }
    }

    private void OnCiiVesselTypeBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        var control = sender as DevExpress.XtraReports.UI.XRControl;
        if (control != null && InstanceHolder0242.bnbk(control) is CiiVesselType vesselType)
        {
            InstanceHolder0192.bnba(control, InstanceHolder1402.bnkk(vesselType));
            InstanceHolder0262.bnbo(control, InstanceHolder0252.bnbm(control));
        }
    }

    private void OnBunkerPriceBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        var cell = sender as DevExpress.XtraReports.UI.XRTableCell;
        if (cell != null && InstanceHolder0242.bnbk(cell) is TimeCharterOutPortSectionTotalBunker totalBunker)
        {
            var selectedBunkerTypeId = BunkerTypeConverter.azcb(StringFormatter3.babt(StringTable2.StringResolver(24557), InstanceHolder3122.bnxy(cell)));
            // The third argument evaluates to false, since the constant passed is 0.
            var bunker = InstanceHolder2103.bpgz(totalBunker, (Jaldevo.Types.BunkerType)selectedBunkerTypeId, ConstantProvider.IntConstantProvider(0) != 0);
            var price = bunker is null
                ? (double?)null
                : InstanceHolder3172.bnyi(InstanceHolder2113.bphb(bunker));
            // A missing bunker and a bunker without a price both print as an empty cell.
            if (price is null)
            {
                InstanceHolder1412.bnkm(cell, "");
            }
            else
            {
                InstanceHolder2043.bpgn(this, cell, price);
            }
        }
    }

    private void OnAmountBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        // Only double values are formatted; a null or non-double data item leaves the cell
        // untouched.
        if ((sender as DevExpress.XtraReports.UI.XRTableCell) is { } xrTableCell &&
            InstanceHolder0242.bnbk(xrTableCell) is double amount)
        {
            InstanceHolder1862.bnoc(xrTableCell, amount, StringTable2.StringResolver(24127));
        }
    }

    string? GetLastPortItemText(System.Collections.Generic.IEnumerable<TimeCharterOutPortItem> items)
    {
        // Takes the last efficiency or idle daily item; LastOrDefault yields null when the
        // sequence has none.
        var lastPortItem = items.Where(a => a is TimeCharterPortEfficiencyDaily or TimeCharterPortIdleDaily).LastOrDefault();
        // Only when neither efficiency nor idle items exist does the search widen to include
        // movement and drydock daily items.
        if (lastPortItem is not (TimeCharterPortEfficiencyDaily or TimeCharterPortIdleDaily))
        {
            lastPortItem = items.Where(a => a is TimeCharterPortEfficiencyDaily or TimeCharterPortIdleDaily or TimeCharterPortMovementDaily or TimeCharterPortDrydockDaily).LastOrDefault();
        }
        // Returns null when no port item of any of the four kinds is present.
        return lastPortItem is null ? null : (InstanceHolder3072.bnxo(lastPortItem));
    }

    protected override void Dispose(bool disposing)
    {
        // The components container is disposed only on an explicit Dispose call and only if it was
        // created.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        // The base XtraReport must still release its own resources, whichever branch runs above.
        base.Dispose(disposing);
    }
}
