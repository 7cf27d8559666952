/*
 * Builds a landscape voyage sheet report from the workbook's selected voyage. The constructor
 * binds the workbook and voyage view models as data sources and copies port, currency and print
 * options into fields and report parameters. It then fills the fixed emission and other
 * income/expense tables, which share a six-row layout: extra rows fold into the last row, followed
 * by a total row. BeforePrint handlers turn a value held in a control's Tag into display text. The
 * report-level BeforePrint rebuilds the vessel consumption and bunker expense subreports.
 */
using DevExpress.XtraReports.UI;
using Jaldevo.App;
using Jaldevo.App.Report;
using Jaldevo.Types;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Jaldevo.Tramper.Extensions;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Report.Operation
{
    public partial class VoyageSheetLandscapeReport : XtraReport, IReport
    {
        #region 생성자
        public VoyageSheetLandscapeReport(WorkbookVM oPWorkbookVM)
        {
            #pragma warning disable
            InitializeComponent();
            #pragma warning restore

            // voyageVM and currencyRateData must be set before the Set* calls below, since
            // SetEmission and SetCellCurrencyData read them.
            voyageVM = (VoyageVM)oPWorkbookVM.SelectedVoyageVM;
            currencyRateData = voyageVM.Voyage.CurrencyRateData;
            bsOPWorkbookVM.DataSource = oPWorkbookVM;
            bsOPVoyageVM.DataSource = voyageVM;
            showFullCountryName = Options.PortOptions.ShowFullCountryName;
            showTimeZone = Options.PortOptions.ShowTimeZone;
            pDecimalPlace.Value = string.Format("{0}", Options.TramperOptions.CurrencyDecimalPlace);
            pDecimalPercent.Value = string.Format("{0}", Options.TramperOptions.CurrencyDecimalPlace);
            SetPrintInfo(oPWorkbookVM.Workbook, Options.PersonalOptions);
            pTimeType.Value = Options.TramperOptions.StatementOfFactsTimeType;
            // Holds the id of the last populated port rotation item, or null when none is
            // populated.
            pLastUpdatedPortItemId.Value = GetLastUpdatedPortItemId(voyageVM.Voyage.PortRotation.Items);
            SetEmission(voyageVM.Voyage.Summary.Emission);
            SetOtherTable(voyageVM.Voyage.Summary.Others.Income, xrtOtherIncome);
            SetOtherTable(voyageVM.Voyage.Summary.Others.Expense, xrtOtherExpense);
        }
        #endregion

        private void SetPrintInfo(Types.OperationWorkbook workbook, Types.Option.PersonalOptions option)
        {
            pApproval0.Value = option.LineString0;
            pApproval1.Value = option.LineString1;
            pApproval2.Value = option.LineString2;
            pApproval3.Value = option.LineString3;
            // Values on the workbook's line take precedence, and the personal options are used
            // only when the workbook value is null or whitespace.
            pDepartment.Value = workbook.Line.Department.IsNullOrWhiteSpace() ? option.Line.Department : workbook.Line.Department;
            pName.Value = workbook.Line.Name.IsNullOrWhiteSpace() ? option.Line.Name : workbook.Line.Name;
            DisplayName = workbook.Name;
            SetCompanyLogo(workbook.Line.CompanyName.IsNullOrWhiteSpace() ? option.Line.CompanyName : workbook.Line.CompanyName);
        }

        private void SetEmission(Emission emission)
        {
            // With nine items, rows 0–5 first get items 0–5. Then remain is 3, so row 5 is
            // overwritten with "Other(4)" and the sum of items 5–8. Row 6 holds the total, so the
            // table needs at least seven rows.
            var maxRowCount = 6;
            // Items named "Other" are dropped here, so they are not counted in the six visible
            // rows or in the overflow sum.
            var items = emission.Items.Where(item => !item.Name.EqualsFast("Other")).ToList();
            var count =  items.Count > maxRowCount ? maxRowCount : items.Count;
            for (var rowIndex = 0; rowIndex < count; rowIndex += 1)
            {
                SetRow(xrtEmission, rowIndex, items[rowIndex].Name, items[rowIndex].Amount);
            }

            var remain = items.Count - maxRowCount;
            if (remain > 0)
            {
                var index = maxRowCount - 1;
                var value = items.Skip(index).Sum(item => item.Amount);
                SetRow(xrtEmission, index, $"Other({remain + 1})", value);
            }

            // The total row shows the voyage summary's stored emission Total rather than a sum of
            // the rows above it.
            SetTotalRow(xrtEmission, maxRowCount, voyageVM.Voyage.Summary.Emission.Total);
        }

        private void SetOtherTable(Other other, XRTable table)
        {
            var maxRowCount = 6;
            // Unlike the emission table, items are filtered by blank name, so rows here always
            // have a name.
            var items = other.Items.Where(item => !item.Name.IsNullOrWhiteSpace()).ToList();
            var count = items.Count > maxRowCount ? maxRowCount : items.Count;
            for (var i = 0; i < count; i += 1)
            {
                SetRow(table, i, items[i].Name, items[i].Amount);
            }

            // Same overflow rule as the emission table: row 5 is replaced by "Other(n)", where n
            // is the number of items folded into it.
            var remain = items.Count - maxRowCount;
            if (remain > 0)
            {
                var index = maxRowCount - 1;
                var value = items.Skip(index).Sum(item => item.Amount);
                SetRow(table, index, $"Other({remain + 1})", value);
            }

            SetTotalRow(table, maxRowCount, other.Total);
        }

        private void SetRow(XRTable table, int rowIndex, string name, CurrencyData amount)
        {
            // A null name is shown as "Other".
            table.Rows[rowIndex].Cells[0].Text = name ?? "Other";
            SetCellCurrencyData(table.Rows[rowIndex].Cells[1], amount);
        }

        private void SetTotalRow(XRTable table, int rowIndex, CurrencyData amount)
        {
            table.Rows[rowIndex].Cells[0].Text = "TOTAL";
            // Only the total's value cell gets the bold Arial 15 font; the label cell keeps its
            // designer font.
            table.Rows[rowIndex].Cells[1].Font = new DevExpress.Drawing.DXFont("Arial", 15, DevExpress.Drawing.DXFontStyle.Bold);
            SetCellCurrencyData(table.Rows[rowIndex].Cells[1], amount);
        }

        private void SetCellCurrencyData(XRControl control, CurrencyData value, bool showNullAsZero = true)
        {
            // The text is built from the voyage's currency rates and the configured decimal
            // places; showNullAsZero decides how a missing amount is rendered.
            var text = value.GetDataString(currencyRateData, Options.TramperOptions.CurrencyDecimalPlace, showNullAsZero);
            control.SetValue(text);
        }

        private void VoyageSheetLandscapeReport_BeforePrint(object sender, CancelEventArgs e)
        {
            // Consumption data is looked up by the vessel's selected ConsumptionId.
            var vesselConsumptionData = voyageVM.Voyage.Vessel.Consumptions.GetConsumptionData(voyageVM.Voyage.Vessel.ConsumptionId);
            // The current ReportSource is passed to Create, and the returned report replaces it.
            srNormalMain.ReportSource = VesselConsumptionMainReport.Create(vesselConsumptionData.NormalMain, BunkerSupplyType.NormalMain, srNormalMain.ReportSource);
            srEcaMain.ReportSource = VesselConsumptionMainReport.Create(vesselConsumptionData.EcaMain, BunkerSupplyType.EcaMain, srEcaMain.ReportSource);
            srNormalSub.ReportSource = VesselConsumptionSubReport.Create(vesselConsumptionData.NormalSub, BunkerSupplyType.NormalSub, srNormalSub.ReportSource);
            srEcaSub.ReportSource = VesselConsumptionSubReport.Create(vesselConsumptionData.EcaSub, BunkerSupplyType.EcaSub, srEcaSub.ReportSource);
            // One expense is looked up for each id in the voyage's BunkerExpenseIds, in that
            // order.
            var bunkerExpenses = voyageVM.Voyage.BunkerExpenseIds.Select(id => voyageVM.Voyage.Bunker.GetBunkerExpense(id));
            srBunkerExpense.ReportSource = BunkerExpenseMainReport.Create(bunkerExpenses, voyageVM.Voyage.Bunker.FrequencyUnit, currencyRateData, srBunkerExpense.ReportSource);
        }

        private void CurrencyData_BeforePrint(object sender, CancelEventArgs e)
        {
            var control = sender as XRControl;
            if (control == null) return;
            var value = control.Tag as CurrencyData;
            if (value == null) return;

            // The freight, demurrage, liner-term and despatch cells pass showNullAsZero as false.
            // Every other currency cell uses the default of true.
            if (control == tcGrossFreight || control == tcFreight || control == tcDemurrage || control == tcLinerTerm || control == tcDespatch)
            {
                SetCellCurrencyData(control, value, false);
                return;
            }

            SetCellCurrencyData(control, value);
        }

        private void TcPortName_BeforePrint(object sender, CancelEventArgs e)
        {
            var control = sender as XRTableCell;
            if (control == null) return;
            var port = control.Tag as IPort;
            if (port == null) return;
            // The port description honours the full-country-name and time-zone options captured in
            // the constructor.
            control.Text = port.GetFullDescription(showFullCountryName, showTimeZone);
            // The Tag is replaced with the text, so a later call finds no IPort and returns
            // without changing the cell.
            control.Tag = control.Text;
        }

        private void TcWeatherFactor_BeforePrint(object sender, CancelEventArgs e)
        {
            var control = sender as XRControl;
            if (control == null) return;
            var value = control.Tag;
            // Only a double in the Tag is converted; any other Tag leaves the cell unchanged.
            if (!(value is double)) return;
            var converted = ((double)value).ConvertWindSpeed(Options.TramperOptions.BeaufortScale);
            // The converted wind speed is formatted with the cell's own TextFormatString and also
            // stored back into the Tag.
            control.Text = string.Format(control.TextFormatString, converted);
            control.Tag = converted;
        }

        private string GetLastUpdatedPortItemId(Collection<VoyagePortItem> items)
        {
            // LastOrDefault yields null when no item is populated, and the method then returns
            // null.
            var lastOfPopulatedItem = items
                .Where(item => item.IsPopulated)
                .LastOrDefault();
            return lastOfPopulatedItem != null ? lastOfPopulatedItem.PortItemId : null;
        }
    }
}
