public partial class CargoReletReport6 : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport {
    private void FormatTimeUnitCell(object sender, System.ComponentModel.CancelEventArgs e) {
        DevExpress.XtraReports.UI.XRControl current = sender as DevExpress.XtraReports.UI.XRControl;
        if ((object)current == null) {
            return;
        }
        Jaldevo.Tramper.Types.TimeZoneData timeZone = null;
        object amount = null;
        Jaldevo.Tramper.Types.CargoRelet.CargoReletSheet sheet = InstanceHolder0242.bnbk(current) as Jaldevo.Tramper.Types.CargoRelet.CargoReletSheet;
        if ((object)sheet != null) {
            timeZone = InstanceHolder4992.bomm(sheet);
            amount = AmountFormatter.bhmg(SelfHolder205.axmf(sheet));
        }
        // With no sheet bound, the time zone and amount are passed as null, and the text is still
        // set from the report parameter.
        InstanceHolder1412.bnkm(current, InstanceHolder3192.bnym((Jaldevo.Types.TimeUnitType)InstanceHolder0132.bnao(reportParam6), timeZone, amount));
    }
    private void FillOtherItemsTable(System.Collections.Generic.IList<Jaldevo.Tramper.Types.OtherItem> other, DevExpress.XtraReports.UI.XRTable table) {
        // Flagged items are dropped first, so every index below refers to the filtered list.
        System.Collections.Generic.List<Jaldevo.Tramper.Types.OtherItem> collection = System.Linq.Enumerable.ToList<Jaldevo.Tramper.Types.OtherItem>(System.Linq.Enumerable.Where<Jaldevo.Tramper.Types.OtherItem>(other, FilterPredicates.Instance.IsUnflagged));
        // The loop stops after index 6, so at most seven rows (0 to 6) are written, and the table
        // must have at least that many rows when there are that many items.
        for (int index = ConstantProvider.IntConstantProvider(0); index < InstanceHolder4972.bomi(collection); index += ConstantProvider.IntConstantProvider(1)) {
            InstanceHolder0192.bnba(InstanceHolder4922.boly(InstanceHolder0772.bnfm(InstanceHolder4912.bolw(InstanceHolder0722.bnfc(table), index)), ConstantProvider.IntConstantProvider(0)), InstanceHolder4942.bomc(InstanceHolder4932.boma(collection, index)));
            InstanceHolder4943.bqdl(this, InstanceHolder4922.boly(InstanceHolder0772.bnfm(InstanceHolder4912.bolw(InstanceHolder0722.bnfc(table), index)), ConstantProvider.IntConstantProvider(1)), InstanceHolder4952.bome(InstanceHolder4932.boma(collection, index)));
            if (index == ConstantProvider.IntConstantProvider(6)) {
                break;
            }
        }
        // With four items or fewer, no summary row is written and the rows filled by the loop
        // stand as they are.
        if (InstanceHolder4972.bomi(collection) <= ConstantProvider.IntConstantProvider(4)) {
            return;
        }
        // Only items matching IsBeyondThreshold go into the summed value, so it can differ from
        // the total of the items counted in the caption.
        double valueToSet = System.Linq.Enumerable.Sum<Jaldevo.Tramper.Types.OtherItem>(System.Linq.Enumerable.Where<Jaldevo.Tramper.Types.OtherItem>(collection, FilterPredicates.Instance.IsBeyondThreshold), FilterPredicates.Instance.GetItemValue);
        // Row 6 was already filled by the loop and is overwritten here with a summary row whose
        // count is the number of items past the first six, e.g. 10 items give 4.
        InstanceHolder0192.bnba(InstanceHolder4922.boly(InstanceHolder0772.bnfm(InstanceHolder4912.bolw(InstanceHolder0722.bnfc(table), ConstantProvider.IntConstantProvider(6))), ConstantProvider.IntConstantProvider(0)), StringFormatter3.babt(StringTable2.StringResolver(16413), InstanceHolder4972.bomi(collection) - ConstantProvider.IntConstantProvider(6)));
        InstanceHolder4943.bqdl(this, InstanceHolder4922.boly(InstanceHolder0772.bnfm(InstanceHolder4912.bolw(InstanceHolder0722.bnfc(table), ConstantProvider.IntConstantProvider(6))), ConstantProvider.IntConstantProvider(1)), new System.Nullable<double>(valueToSet));
    }
    private void PrintPageCaption(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e) {
        // The caption is written only while the running counter is below the value taken from the
        // event args, and the counter only advances past this check.
        if (InstanceHolder4933.bqdj(this) >= InstanceHolder4843.bqcp(e)) {
            return;
        }
        DevExpress.XtraReports.UI.XRControl current = sender as DevExpress.XtraReports.UI.XRControl;
        if ((object)current != null) {
            // The caption uses the counter's value before it is increased below.
            InstanceHolder1412.bnkm(current, MessageFormatter3.bcfs(StringTable2.StringResolver(16446), InstanceHolder4923.bqdh(this), ViewModelAdapter.bhjo(cargoReletModel), InstanceHolder4933.bqdj(this)));
        }
        int printed = InstanceHolder4933.bqdj(this);
        InstanceHolder4953.bqdn(this, printed + ConstantProvider.IntConstantProvider(1));
    }
    private void ShowVesselType(object sender, System.ComponentModel.CancelEventArgs e) {
        DevExpress.XtraReports.UI.XRControl current = sender as DevExpress.XtraReports.UI.XRControl;
        if ((object)current == null) {
            return;
        }
        object value = InstanceHolder0242.bnbk(current);
        // The text is left as it is unless the bound value is a CiiVesselType.
        if (!(value is Jaldevo.Types.CiiVesselType)) {
            return;
        }
        Jaldevo.Types.CiiVesselType vesselType = (Jaldevo.Types.CiiVesselType)value;
        InstanceHolder1412.bnkm(current, InstanceHolder1402.bnkk(vesselType));
    }
    private void BindOtherDataTables(object sender, System.ComponentModel.CancelEventArgs e) {
        Jaldevo.Tramper.Types.OtherData otherData = SingletonHolder285.beko(SingletonHolder284.bekm(ViewModelConverter.bhik(cargoReletModel)));
        // Both tables are filled through the same routine, so the same filtering and seven-row
        // limit apply to each.
        InstanceHolder4963.bqdp(this, InstanceHolder4882.bolq(InstanceHolder4872.bolo(otherData)), clausesTable);
        InstanceHolder4963.bqdp(this, InstanceHolder4882.bolq(InstanceHolder4802.boky(otherData)), remarksTable);
    }
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            ComponentDisposer.avzi(components);
        }
        base.Dispose(disposing);
    }
}
