/*
 * Builds a printable time charter report from the workbook's selected sheet. The constructor does
 * all the setup in one pass. It reads the sheet and the global option singleton, fills the report
 * parameters, and then calls helpers that set band and control visibility, bind multi-duration
 * rows, fill the expense tables and write bunker rows into a fixed table. Date display flags and
 * time zone data are stored in fields at that point. The print event handlers later use them to
 * turn a control's Tag into display text once, then overwrite the Tag with that text.
 */
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

public partial class TimeCharterReport2 : DevExpress.XtraReports.UI.XtraReport, IReport
{
    #region Properties

    /// <summary>
    /// Returns the shared OptionSettings instance on every access, so every option read in this
    /// report sees the same global settings.
    /// </summary>
    private OptionSettings OptionManager
    {
        get
        {
            return OptionSettings.Instance;
        }
    }

    public string Company
    {
        get
        {
            return adws;
        }
        set
        {
            adws = value;
        }
    }

    #endregion

    #region Constructor

    /// <summary>
    /// SelectedSheet must be a TimeCharterVM, or the cast throws InvalidCastException.
    /// InitializeComponent runs first because it creates every parameter and control assigned
    /// below.
    /// </summary>
    public TimeCharterReport2(WorkbookVM VM)
    {
        InitializeComponent();

        adwr = (TimeCharterVM)VM.SelectedSheet;
        adwy.DataSource = VM;
        charterBindingSource.DataSource = adwr;
        // The date flags are copied once here and the print handlers read these fields, so option
        // changes made after construction do not reach this report.
        adwn = OptionManager.DateOptions.IsUtc;
        adwo = OptionManager.DateOptions.ShowTimeZone;
        timeZoneData = adwr.Sheet.TimeZoneData;

        #region Set Parameter

        SetOutPortSection(adwr.Sheet);
        ApplyPersonalOptions(VM.Workbook, OptionManager.PersonalOptions);
        chartererParameter.Value = OptionManager.ReportOptions.ShowCharterer;
        hasSheetParameter.Value = timeZoneData.IsValid;
        unitParameter.Value = OptionManager.ReportOptions.Unit;
        // True only when the first CP rate has no multi-duration; aels below holds the same test
        // for the second CP rate.
        hasOthersParameter.Value = adwr.Sheet.CpRate.FromCpRate.MultiDuration.Type == MultiDurationType.None;
        aels.Value = adwr.Sheet.CpRate.ToCpRate.MultiDuration.Type == MultiDurationType.None;

        IPort fromPort = adwr.Sheet.CpRate.FromCpRate.Port;
        // A missing port passes null through, which leaves the parameter null instead of formatted
        // text.
        aelt.Value = BestDistance2(fromPort == null ? (double?)null : fromPort.TimeDifference.TotalHours);
        IPort toPort = adwr.Sheet.CpRate.ToCpRate.Port;
        noticeParameter6.Value = BestDistance2(toPort == null ? (double?)null : toPort.TimeDifference.TotalHours);

        currencyParameter.Value = GetCurrencyText(adwr.Sheet.Distance.Ports);
        // Formatting with {0} turns a null company name into an empty string rather than a null
        // value.
        reportTitleParameter.Value = string.Format("{0}", OptionManager.ReportOptions.CompanyName);
        endDateParameter.Value = string.Format("{0}", OptionManager.ReportOptions.CompanyName);

        #endregion

        SetMultiDurationData(adwr.Sheet);
        SetOthers(adwr.Sheet);
        SetBunkerSection(adwr.Sheet);
    }

    #endregion

    #region Events

    #region Sub Report
    private void SetOutPortSection(TimeCharterSheet data)
    {
        // args is passed by ref, so FillPortTimes works on the same value this method filled in.
        PortTimesArgs args = default(PortTimesArgs);
        args.data = data;

        bool isEmpty = data.OutPortSection.Summary.IsEmpty;
        receiptParameter4.Visible = !isEmpty;
        // The parameter type is set to DisplayMode before its value is assigned, so the parameter
        // holds the enum value.
        receiptParameter4.Type = typeof(DisplayMode);
        receiptParameter3.Visible = !isEmpty;
        args.Report = this;
        receiptParameter4.Value = isEmpty ? DisplayMode.None : DisplayMode.Normal;
        // With an empty summary both parameters are hidden, and neither the port times nor the
        // duration text are filled.
        if (isEmpty)
            return;

        FillPortTimes(ref args);
        durationTextParameter.Value = FormatDuration(args.data.OutPortSection.Period.Duration);
    }

    private string BestDistance2(double? d)
    {
        if (!d.HasValue)
            return null;
        // Only the first format argument appears in the text, so -3 becomes "Miles Run: -3 Miles
        // (via Rudders)".
        return string.Format("Miles Run: {0} Miles (via Rudders)", d, Math.Abs(d.Value));
    }

    private void SetMultiDurationData(TimeCharterSheet data)
    {
        var state = new MultiDurationState();
        state.showFirstRow = data.CpRate.FromCpRate.IsEnabled;
        state.showLastRow = data.CpRate.ToCpRate.IsEnabled;
        // Both bands show when at least one CP rate is enabled and are hidden when neither is.
        bool visible = state.showFirstRow | state.showLastRow;
        reportFooterBand.Visible = visible;
        detailBand.Visible = visible;
        dataSource.DataSource = BuildReportViewData(data);

        // The flags are set before these lists are passed, so ApplyFirstVisibility and
        // ApplyLastVisibility see them for each control in their group.
        new List<XRControl>
        {
            noticeLabel1, noticeLabel2, aeer, closingLine, aees, totalsLabel18, totalsLabel1, totalsLabel26,
            totalsLabel12, totalsLabel17, totalsLabel13, totalsLabel16, totalsLabel9, totalsLabel19, totalsLabel14, totalsLabel15
        }.ForEach(state.ApplyFirstVisibility);

        new List<XRControl>
        {
            noticeLabel3, aely, totalsLabel2, detailRuleLine, totalsLabel7, totalsLabel21, approvalLabel1, approvalLabel2, aeen,
            totalsLabel22, totalsLabel5, aefe, totalsLabel8, totalsLabel20, totalsLabel4, totalsLabel24, totalsLabel3, totalsLabel25
        }.ForEach(state.ApplyLastVisibility);
    }

    private TimeCharterReportViewData BuildReportViewData(TimeCharterSheet data)
    {
        var ds = new TimeCharterReportViewData();
        var fromCp = data.CpRate.FromCpRate;
        var afterCp = data.CpRate.ToCpRate;
        // With both CP rates disabled the view data stays empty, which matches the hidden bands.
        if (!fromCp.IsEnabled && !afterCp.IsEnabled)
            return ds;
        // The row count is the length of the longer item list. For example, 3 from-items and 1
        // to-item give 3 rows, and rows 2 and 3 get ElementAtOrDefault's default for AfterData. A
        // disabled side is null in every row.
        var total = Math.Max(fromCp.MultiDuration.Items.Count, afterCp.MultiDuration.Items.Count);
        for (var i = 0; i < total; ++i)
        {
            var row = new ReportMutiDurationItem();
            row.FromData = fromCp.IsEnabled ? fromCp.MultiDuration.Items.ElementAtOrDefault(i) : null;
            row.AfterData = afterCp.IsEnabled ? afterCp.MultiDuration.Items.ElementAtOrDefault(i) : null;
            ds.ReportDatas.Add(row);
        }
        return ds;
    }

    #endregion

    #region workbook

    private void ApplyPersonalOptions(OperationWorkbook workbook, PersonalOptions option)
    {
        personalOptionsParameter.Value = option.TonCur;
        adyc.Value = option.LocalCur;
        adyd.Value = option.DateFormat;
        adye.Value = option.NumberFormat;
        // Each workbook value is used when it is non-empty, and otherwise the personal options
        // value is used; Company below follows the same rule.
        firstPortParameter.Value = string.IsNullOrEmpty(workbook.PersonalInfo.FirstPort) ? option.PersonalInfo.FirstPort : workbook.PersonalInfo.FirstPort;
        aelo.Value = string.IsNullOrEmpty(workbook.PersonalInfo.LastPort) ? option.PersonalInfo.LastPort : workbook.PersonalInfo.LastPort;
        // The report's own DataSource is the laytime sheet, separate from the charter binding
        // source set in the constructor.
        DataSource = workbook.LaytimeSheet;
        Company = string.IsNullOrEmpty(workbook.PersonalInfo.CompanyName) ? option.PersonalInfo.CompanyName : workbook.PersonalInfo.CompanyName;
    }

    #endregion

    #region stevedores

    private void SetOthers(TimeCharterSheet sheet)
    {
        ExpenseArgs args = default(ExpenseArgs);
        args.aerc = this;
        args.ownerItems = sheet.Expense.Others.Owner;
        args.expense = sheet.Expense.Others.Charterer;
        // The section is hidden only when both the owner list and the charterer list pass
        // HasPendingItems; otherwise both lists are filled.
        if (HasPendingItems(args.ownerItems) && HasPendingItems(args.expense))
        {
            aedg.Visible = false;
            return;
        }
        aedg.Visible = true;

        // CountExpenses runs first on the shared args, which FillExpenseRows then receives by ref,
        // first for owner rows and then for charterer rows.
        CountExpenses(ref args);
        FillExpenseRows(args.ownerItems, bunkerTableIncome, aedl, ref args);
        FillExpenseRows(args.expense, cargoTable3, cargoTable4, ref args);
    }
    #endregion

    #region bunkers

    private void SetBunkerSection(TimeCharterSheet sheet)
    {
        var state = new BunkerState();
        state.sheet = sheet;
        // Select is lazy, so GetBunkerExpense runs for each bunker type as the loop reaches it,
        // after state.sheet has been set.
        var bunkerExpenses = state.sheet.BunkerTypes.Select<BunkerType, BunkerExpense>(state.GetBunkerExpense);
        var itemCount = 0;
        foreach (var expense in bunkerExpenses)
        {
            BunkerType type = expense.Type;
            // Rows are written from index 1 and row 0 is left untouched, so the table needs more
            // rows than there are bunker types. The cells hold the upper-cased type name,
            // quantity, price and amount.
            this.approvalTable2.Rows[itemCount + 1].Cells[0].Text = type.ToString().ToUpper();
            SetAmountCell(this.approvalTable2.Rows[itemCount + 1].Cells[1], expense.Quantity);
            SetAmountCell(this.approvalTable2.Rows[itemCount + 1].Cells[2], (double)expense.Price);
            SetAmountCell(this.approvalTable2.Rows[itemCount + 1].Cells[3], (double)expense.Amount);
            itemCount++;
        }
    }
    #endregion

    private void OnTableCellPrinted(object sender, CancelEventArgs e)
    {
        var v = sender as XRTableCell;
        if (v == null)
            return;

        // Only cells tagged with a port are formatted; cells with other tags are left unchanged.
        var record = v.Tag as IPort;
        if (record == null)
            return;

        v.Text = record.ToString(adwn, adwo);
        // Overwriting the Tag with text means a later print finds a string instead of a port and
        // returns early, so formatting happens only once.
        v.Tag = v.Text;
    }

    private void OnControlPrinted(object sender, CancelEventArgs e)
    {
        var c = sender as XRControl;
        if (c == null)
            return;

        object value = c.Tag;
        // Only a boxed double is scaled; an int, a decimal or an already formatted string tag is
        // skipped.
        if (!(value is double))
            return;

        double d = (double)value;
        double? f = d.ToMultipleMillion(OptionManager.ReportOptions.MoneyShareByMillion);
        c.Text = string.Format(c.TextFormatString, f);
        // Replacing the Tag with the text stops a repeated print from scaling the value again.
        c.Tag = c.Text;
    }
    #endregion
}
