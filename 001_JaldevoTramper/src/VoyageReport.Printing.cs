/*
 * Fills a voyage report's parameters, data source and table sections from a workbook and personal
 * options, and formats bound cells while the report prints. BindParameters copies option values
 * into parameters; for agreement and owner names it uses the workbook's value and falls back to
 * the options' value when the workbook's is null or empty. BindSheetSections and SetBunkerSection
 * write table rows from a voyage sheet. The Format handlers each read a typed value from a
 * control's Tag, write the display text, and then store that text back in the Tag.
 */
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Types;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

public partial class VoyageReport : XtraReport, IReport
{
    /// <summary>
    /// Assigns the office name, officer name, phone and fax from the options to four parameters.
    /// The report's rows come from the workbook's laytime sheet.
    /// </summary>
    private void BindParameters(OperationWorkbook workbook, PersonalOptions option)
    {
        ParamReportDate.Value = option.GetOfficeName();
        ParamVesselName.Value = option.GetOfficerName();
        ParamVoyageNumber.Value = option.GetOfficerPhoneNumber();
        ParamPortName.Value = option.GetOfficerFaxNumber();
        ParamBalanceFrom.Value = string.IsNullOrEmpty(workbook.GetPersonalInfo().GetRfaAgreementName()) ? option.GetPersonalInfo().GetRfaAgreementName() : workbook.GetPersonalInfo().GetRfaAgreementName();
        ParamBalanceTo.Value = string.IsNullOrEmpty(workbook.GetPersonalInfo().GetHireAgreementName()) ? option.GetPersonalInfo().GetHireAgreementName() : workbook.GetPersonalInfo().GetHireAgreementName();
        this.DataSource = workbook.GetLaytimeSheet();
        this.SetOwnerName(string.IsNullOrEmpty(workbook.GetPersonalInfo().GetOwnerName()) ? option.GetPersonalInfo().GetOwnerName() : workbook.GetPersonalInfo().GetOwnerName());
    }

    /// <summary>
    /// Searches in collection order, so the voyage number comes from the last Load-type item.
    /// Returns null when no item has that type, which includes an empty collection.
    /// </summary>
    private string GetLastPortCode(Collection<VoyagePortItem> items)
    {
        var item = items.Where(n => n.VoyagePortType == VoyagePortType.Load).LastOrDefault();
        if (item is null)
        {
            return null;
        }
        return item.GetVoyageNumber();
    }

    private void BindSheetSections(VoyageSheet sheet)
    {
        // The same unit goes to both the emptiness check and the header binding, so both read the
        // emission source the same way.
        var unit = 16;
        var emission = sheet.GetBallastBonus().GetEmissionSource();
        var consumptions = sheet.GetBallastBonus().GetBunker().GetConsumptions();
        var expenses = sheet.GetBallastBonus().GetBunker().GetExpenses();
        // The section is hidden only when the emission source is empty and there are no
        // consumptions and no expenses. Returning here skips all row binding.
        if (this.IsEmissionEmpty(emission, unit) && consumptions.IsNullOrEmpty() && expenses.IsNullOrEmpty())
        {
            this.LastDetailReport.Visible = false;
            return;
        }
        // Visibility is set back to true so the section shows again when a filled sheet is bound
        // after an empty one.
        this.LastDetailReport.Visible = true;
        // The header returns a column count, and the emission rows and both expense tables are
        // built to that width.
        var columnCount = this.BindHeaderRow(emission, unit);
        this.BindEmissionRows(emission, columnCount);
        this.BindExpenseRows(consumptions, this.LastSummaryTable, columnCount);
        this.BindExpenseRows(expenses, this.LastTable, columnCount);
    }

    private void SetBunkerSection(VoyageSheet sheet)
    {
        // Expense i goes to row i + 1, so row 0 is never written. The totals table must have more
        // rows than there are bunker types.
        var expenses = sheet.GetBunkerTypes().Select(n => sheet.GetBunkerExpense(n));
        for (var i = 0; i < expenses.Count(); i++)
        {
            var expense = expenses.ElementAt(i);
            var bunkerType = expense.BunkerType;
            this.TotalsTable.Rows[i + 1].Cells[0].Text = Localization.GetText(bunkerType.ToString());
            this.SetCellValue(this.TotalsTable.Rows[i + 1].Cells[1], expense.OwnerReceiveQuantity);
            // Price and amount are cast to double before they are wrapped. Cells 3 and 4 are not
            // written here.
            this.SetCellValue(this.TotalsTable.Rows[i + 1].Cells[2], new double?((double)expense.OwnerReceivePrice));
            this.SetCellValue(this.TotalsTable.Rows[i + 1].Cells[5], new double?((double)expense.OwnerReceiveAmount));
        }
    }

    private void FormatPortCell(object sender, CancelEventArgs e)
    {
        var control = sender as XRControl;
        if (control is null)
        {
            return;
        }
        if (!(control.Tag is IPort port))
        {
            return;
        }
        // The description depends on whether the report has cargo rows and result rows.
        control.Text = port.GetPortDescription(this.HasCargoRows, this.HasResultRows);
        control.Tag = control.Text;
    }

    private void FormatNumericCell(object sender, CancelEventArgs e)
    {
        var control = sender as XRControl;
        if (control is null)
        {
            return;
        }
        var value = control.Tag;
        if (!(value is double v))
        {
            return;
        }
        // The double is converted to the report's unit type first, and then formatted with the
        // control's own format string.
        var price = v.ToPriceWithUnitType(this.GetUnitType());
        control.Text = string.Format(control.TextFormatString, price);
        // The Tag then holds the text, so a second print finds no double and does not convert
        // the price again.
        control.Tag = control.Text;
    }

    private void FormatTimeUnitCell(object sender, CancelEventArgs e)
    {
        var control = sender as XRControl;
        if (control is null)
        {
            return;
        }
        if (!(control.Tag is VoyageSheet sheet))
        {
            return;
        }
        // ParamCurrency is cast to a time unit type, which decides how the sea days and total
        // voyage days are shown.
        control.Text = TimeUnitFormatter.Format((TimeUnitType)ParamCurrency.Value, sheet.GetSeaTimeTotalDays(), sheet.GetVoyage().GetTotalDays());
        control.Tag = control.Text;
    }

    private void FormatVesselTypeCell(object sender, CancelEventArgs e)
    {
        var control = sender as XRControl;
        if (control is null)
        {
            return;
        }
        var value = control.Tag;
        // Only a CiiVesselType tag is converted; any other tag leaves the control unchanged.
        if (!(value is CiiVesselType))
        {
            return;
        }
        var vesselType = (CiiVesselType)value;
        control.Text = vesselType.GetDisplayText();
        control.Tag = control.Text;
    }

    protected override void Dispose(bool disposing)
    {
        // The components container is released only on an explicit dispose, and the base report is
        // disposed in every case.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
