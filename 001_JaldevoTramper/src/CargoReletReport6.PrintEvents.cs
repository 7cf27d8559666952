/*
 * Fills in text for the cargo relet report's controls when it prints: the handlers read a
 * control's Tag, a report parameter or the cargo relet model, then write the control's Text.
 * BindOtherDataTables passes the sheet's other income and expense items to FillOtherItemsTable,
 * which writes names and amounts row by row and can fold the remaining items into one summary row.
 * PrintPageCaption keeps a page counter in CurrentPageIndex between page events.
 */
using Jaldevo.Tramper.Converters.Workbook;
using Jaldevo.Types;
using System.Globalization;
using System.Linq;

public partial class CargoReletReport6 : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport {
    private void FormatTimeUnitCell(object sender, System.ComponentModel.CancelEventArgs e) {
        DevExpress.XtraReports.UI.XRControl current = sender as DevExpress.XtraReports.UI.XRControl;
        if ((object)current == null) {
            return;
        }
        // If the Tag is not a CargoReletSheet, the time zone and amount stay null and are passed
        // to the converter as null.
        Jaldevo.Tramper.Types.TimeZoneData timeZone = null;
        object amount = null;
        Jaldevo.Tramper.Types.CargoRelet.CargoReletSheet sheet = current.Tag as Jaldevo.Tramper.Types.CargoRelet.CargoReletSheet;
        if ((object)sheet != null) {
            timeZone = sheet.TimeZone;
            amount = sheet.PortSection.Total;
        }
        // The parameter value is unboxed straight to TimeUnitType, so the cast fails if it holds
        // anything else.
        current.Text = PortSummaryConverter.Convert((Jaldevo.Types.TimeUnitType)reportParam6.Value, timeZone, amount);
    }
    private void FillOtherItemsTable(System.Collections.Generic.IList<Jaldevo.Tramper.Types.OtherItem> other, DevExpress.XtraReports.UI.XRTable table) {
        // Only items passing IsUnflagged are written, so row positions follow the filtered list,
        // not the input list.
        System.Collections.Generic.List<Jaldevo.Tramper.Types.OtherItem> collection = System.Linq.Enumerable.ToList<Jaldevo.Tramper.Types.OtherItem>(System.Linq.Enumerable.Where<Jaldevo.Tramper.Types.OtherItem>(other, FilterPredicates.Instance.IsUnflagged));
        for (int index = ConstantProvider.IntConstantProvider(0); index < collection.Count; index += ConstantProvider.IntConstantProvider(1)) {
            table.Rows[index].Cells[ConstantProvider.IntConstantProvider(0)].Text = collection[index].Name;
            this.SetAmountCell(table.Rows[index].Cells[ConstantProvider.IntConstantProvider(1)], collection[index].AmountOnSale);
            // Stops after writing the row at the index given by IntConstantProvider(6), so the
            // table never gets more rows than that.
            if (index == ConstantProvider.IntConstantProvider(6)) {
                break;
            }
        }
        // Short lists end here with only their item rows written.
        if (collection.Count <= ConstantProvider.IntConstantProvider(4)) {
            return;
        }
        // Only items matching IsBeyondThreshold go into the summed value: the items past the first
        // six that the caption counts.
        double valueToSet = System.Linq.Enumerable.Sum<Jaldevo.Tramper.Types.OtherItem>(System.Linq.Enumerable.Where<Jaldevo.Tramper.Types.OtherItem>(collection, FilterPredicates.Instance.IsBeyondThreshold), FilterPredicates.Instance.GetItemValue);
        // The caption's count is the filtered total minus the rows already listed; with nine items
        // it is three.
        table.Rows[ConstantProvider.IntConstantProvider(6)].Cells[ConstantProvider.IntConstantProvider(0)].Text = string.Format(CultureInfo.CurrentCulture, StringTable2.StringResolver(16413), collection.Count - ConstantProvider.IntConstantProvider(6));
        this.SetAmountCell(table.Rows[ConstantProvider.IntConstantProvider(6)].Cells[ConstantProvider.IntConstantProvider(1)], new System.Nullable<double>(valueToSet));
    }
    private void PrintPageCaption(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e) {
        // A page that has already been counted is skipped and the control's text is left
        // unchanged, so each page index moves the counter at most once.
        if (this.CurrentPageIndex >= e.PageIndex) {
            return;
        }
        DevExpress.XtraReports.UI.XRControl current = sender as DevExpress.XtraReports.UI.XRControl;
        if ((object)current != null) {
            // The caption shows the counter's value before it is increased below.
            current.Text = string.Format(CultureInfo.CurrentCulture, StringTable2.StringResolver(16446), this.PrintDate, cargoReletModel.Name, this.CurrentPageIndex);
        }
        int printed = this.CurrentPageIndex;
        this.CurrentPageIndex = printed + ConstantProvider.IntConstantProvider(1);
    }
    private void ShowVesselType(object sender, System.ComponentModel.CancelEventArgs e) {
        DevExpress.XtraReports.UI.XRControl current = sender as DevExpress.XtraReports.UI.XRControl;
        if ((object)current == null) {
            return;
        }
        object value = current.Tag;
        // Any other Tag, including null, leaves the control's text unchanged.
        if (!(value is Jaldevo.Types.CiiVesselType)) {
            return;
        }
        Jaldevo.Types.CiiVesselType vesselType = (Jaldevo.Types.CiiVesselType)value;
        current.Text = CiiVesselTypeExtension.GetDescription(vesselType);
    }
    private void BindOtherDataTables(object sender, System.ComponentModel.CancelEventArgs e) {
        Jaldevo.Tramper.Types.OtherData otherData = cargoReletModel.Sheet.OtherData;
        // Income items go to clausesTable and expense items go to remarksTable. Each list is
        // copied before filtering.
        this.FillOtherItemsTable(otherData.Income.Items.ToList(), clausesTable);
        this.FillOtherItemsTable(otherData.Expense.Items.ToList(), remarksTable);
    }
    protected override void Dispose(bool disposing) {
        // The components container is disposed only on an explicit dispose call, and only if it
        // was created.
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
