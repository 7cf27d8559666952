/*
 * Gathers the time-charter view models out of a list of sheets into adfl and binds the report's
 * detail and total bands to that list. Handlers taking CancelEventArgs then read from adfl: three
 * set ticks from adfl's minimum and maximum plus totals from a tagged object, and the rest format
 * table cells for the charter whose index is stored in the cell's Tag. CollectCharters must fill
 * adfl before any handler reads it. A parameters-request handler keeps the remark text and its
 * visibility in step with the adit parameter.
 */
using DevExpress.Drawing;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

public partial class TimeCharterReport : XtraReport, IReport
{
    #region [Other Methods]

    /// <summary>
    /// Only TimeCharterVM sheets are kept, in the order given, and duplicates are added again. A
    /// charter whose Status is null is calculated first, so later cells that read Status see a
    /// computed value.
    /// </summary>
    private void CollectCharters(List<ISheetVM> sheets)
    {
        foreach (ISheetVM sheet in sheets)
        {
            if (sheet is TimeCharterVM charter)
            {
                if (charter.Status == null)
                    sheet.Calculate();
                this.adfl.Add(charter);
            }
        }
    }

    private void FillBands()
    {
        // All six bands are bound to the same adfl instance, so they all see one sequence of
        // charters.
        this.CharterDetailBand.DataSource = this.adfl;
        this.TotalDuration.DataSource = this.adfl;
        this.TotalRevenue.DataSource = this.adfl;
        this.TotalExpense.DataSource = this.adfl;
        this.CharterBase.DataSource = this.adfl;
        this.Profit.DataSource = this.adfl;
    }

    #endregion [Other Methods]

    #region [Events]

    /// <summary>
    /// Does nothing unless adgr's Tag holds a TimeCharterPortTotal. adfl must hold at least one
    /// charter here, because Max and Min throw on an empty sequence.
    /// </summary>
    private void BindPortTotal(object sender, System.ComponentModel.CancelEventArgs e)
    {
        var portTotal = this.adgr.Tag as Jaldevo.Tramper.Types.TimeCharter.TimeCharterPortTotal;
        if (portTotal == null)
            return;

        double duration = portTotal.GetTotalDuration();
        double average = portTotal.Total.Average;
        double max = this.adfl.Max(c => c.NetHire);
        double min = this.adfl.Min(c => c.GrossHire);

        // Bounds within 0.0001 of each other are treated as equal, so the range collapses to one
        // point. For example, a max of 5.00005 and a min of 5.0 set min to 5.00005.
        if (Math.Abs(max - min) < 0.0001)
            min = max;

        this.adgr.SetTick(this.adgr.Title.Text, min, max, average, duration);
    }

    private void BindRevenue(object sender, CancelEventArgs e)
    {
        var sheet = this.revenueSubreport.Tag as Jaldevo.Tramper.Types.TimeCharter.TimeCharterSheet;
        if (sheet == null)
            return;

        // Misc revenue adds the summary header amount to the footer amount, with a null counting
        // as zero. For example, a null header and a footer of 300 give 300.
        double? header = sheet.Summary.Revenue.Header.Amount;
        double miscRevenue = header.GetValueOrDefault() + sheet.Footer.Revenue.Amount.GetValueOrDefault();
        double perDayRevenue = sheet.Inventory.Revenue;
        double max = this.adfl.Max(c => c.Bunker);
        double min = this.adfl.Min(c => c.BunkerCost);

        if (Math.Abs(max - min) < 0.0001)
            min = max;

        this.revenueSubreport.SetTick(this.revenueSubreport.Title.Text, min, max, perDayRevenue, miscRevenue);
    }

    /// <summary>
    /// Follows the same steps as BindRevenue, but for adig, using expense figures and the Port and
    /// PortCost bounds.
    /// </summary>
    private void BindExpense(object sender, CancelEventArgs e)
    {
        var sheet = this.adig.Tag as Jaldevo.Tramper.Types.TimeCharter.TimeCharterSheet;
        if (sheet == null)
            return;

        double? header = sheet.Summary.Expense.Header.Amount;
        double miscExpense = header.GetValueOrDefault() + sheet.Footer.Expense.Amount.GetValueOrDefault();
        double expense = sheet.Inventory.Expense;
        double max = this.adfl.Max(c => c.Port);
        double min = this.adfl.Min(c => c.PortCost);

        if (Math.Abs(max - min) < 0.0001)
            min = max;

        this.adig.SetTick(this.adig.Title.Text, min, max, expense, miscExpense);
    }

    /// <summary>
    /// Only the parameter whose name matches adit's Name is handled. New, different text switches
    /// ShowRemark on and is stored. Remark is visible whenever the text is non-empty, and a null
    /// value changes nothing.
    /// </summary>
    private void OnParametersRequested(object sender, DevExpress.XtraReports.Parameters.ParametersRequestEventArgs e)
    {
        foreach (var parameterInfo in e.ParametersInformation)
        {
            if (parameterInfo.Parameter.Name == this.adit.Name)
            {
                object? unit = parameterInfo.Parameter.Value;
                string? value = unit?.ToString();
                if (value != null)
                {
                    if (value != this.RemarkText)
                    {
                        this.ShowRemark = true;
                        this.RemarkText = value;
                    }
                    this.Remark.Visible = string.IsNullOrEmpty(value) is false;
                }
            }
        }
    }

    private void FormatVesselType(object sender, CancelEventArgs e)
    {
        if (sender is not XRControl target)
            return;
        object? value = target.GetFieldValue();
        // Values that are not a CiiVesselType leave the text as it is. Otherwise the description
        // is set first and then run through GetSummaryData.
        if (value is not Jaldevo.Types.CiiVesselType type)
            return;
        target.Text = type.GetDescription();
        target.Text = target.GetSummaryData();
    }

    private void FormatDurationCell(object sender, CancelEventArgs e)
    {
        if (sender is not XRTableCell target)
            return;

        // Tag holds the charter index as text. An index past the end of adfl gives null, which
        // leaves the cell untouched.
        int index = int.Parse(string.Format("{0}", target.Tag));
        var time = this.adfl.ElementAtOrDefault(index);
        if (time is null)
            return;
        target.Text = time.Status.GetShortDate();
        target.Text = target.GetSummaryData();
    }

    private void FormatRevenueCell(object sender, CancelEventArgs e)
    {
        if (sender is not XRTableCell target)
            return;

        XRTableRow header = target.Row;
        int index = int.Parse(string.Format("{0}", target.Tag));
        var time = this.adfl.ElementAtOrDefault(index);
        if (time is null)
            return;
        double value = this.GetCellValue(time, header);
        // The currency parameter's value is used as the composite format string, so it needs a {0}
        // placeholder for the number to appear.
        string text = string.Format(this.currencyParameter.Value.ToString(), value);
        target.Text = string.IsNullOrEmpty(text) ? "" : text;
        target.Text = target.GetSummaryData();
    }

    private void FormatExpenseCell(object sender, CancelEventArgs e)
    {
        if (sender is not XRTableCell target)
            return;

        XRTableRow header = target.Row;
        int index = int.Parse(string.Format("{0}", target.Tag));
        var time = this.adfl.ElementAtOrDefault(index);
        if (time is null)
            return;
        double durations = this.GetCellValue(time, header);
        // For any unit other than Day, the value is multiplied by 24, so 2.5 becomes 60.
        string text = string.Format(this.currencyParameter.Value.ToString(), (Jaldevo.Types.TimeUnitType)this.adit.Value == Jaldevo.Types.TimeUnitType.Day ? durations : durations * 24);
        target.Text = string.IsNullOrEmpty(text) ? "" : text;
        target.Text = target.GetSummaryData();
    }

    private void FormatProfitCell(object? sender, CancelEventArgs e)
    {
        if (sender is not XRTableCell target)
            return;

        XRTableRow header = target.Row;
        // The result is the last charter's value for this row minus the first charter's. For
        // example, 25 minus 10 gives 15, shown as 360 when the unit is not Day.
        double firstDuration = this.GetCellValue(this.adfl.First(), header);
        double lastDuration = this.GetCellValue(this.adfl.Last(), header);
        double duration = lastDuration - firstDuration;
        string text = string.Format(this.currencyParameter.Value.ToString(), (Jaldevo.Types.TimeUnitType)this.adit.Value == Jaldevo.Types.TimeUnitType.Day ? duration : (duration * 24));
        target.Text = string.IsNullOrEmpty(text) ? "" : text;
        target.Text = target.GetSummaryData();
    }

    #endregion [Events]
}
