/*
 * Builds a DevExpress time-charter report from a TimeCharterVM, filling report parameters, a
 * multi-duration detail source and several tables from the view model's sheet. The constructor
 * stores the view model and then derives parameters and control visibility from the sheet's start
 * and end charter points. BeforePrint handlers format individual controls from their Tag values,
 * and other handlers fill the bunker and other-cost tables. CurrentPageIndex is shared between the
 * constructor's header text and Time_PrintOnPage, which advances it as pages are printed.
 */
using DevExpress.XtraReports.UI;
using Jaldevo.App.Common;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

public partial class TimeCharterReport5 : XtraReport, IReport
{
    public TimeCharterReport5(TimeCharterVM a)
    {
        this.algy = 1;

        InitializeComponent();

        // The view model is stored before SetReportParameters and SetMultiDurationData run,
        // because both read their data through this.timeCharter.
        this.timeCharter = a;
        this.almy.DataSource = a;
        this.SkipEmptyRows = this.ReportTools.Options.IsMetricSystemForQty;
        this.SkipZeroRows = this.ReportTools.Options.IsDecimalForCurrency;
        string title = a.Estimation.Title.ToString();
        // An empty estimation title falls back to the report header's title, so DisplayName is
        // never taken from an empty string.
        this.DisplayName = String.IsNullOrEmpty(title) ? this.ReportTools.Header.Title.ToString() : title;
        this.alhd.Text = String.Format(StringTable2.StringResolver(43653), this.PrintDate, a.VesselName, this.CurrentPageIndex);
        this.SetReportParameters();
        this.SetMultiDurationData();
    }

    private void SetReportParameters()
    {
        // Each flag is true only when that charter point's multi rate type is Fixed; the start
        // point feeds alxp and the end point feeds ParamIsFixedRate.
        this.alxp.Value = this.timeCharter.GetSheet().GetTyCpPoint().GetTyStartCpPith().Multi.RateType == MultiRateType.Fixed;
        this.ParamIsFixedRate.Value = this.timeCharter.GetSheet().GetTyCpPoint().GetTyEndCpPith().Multi.RateType == MultiRateType.Fixed;

        IPort startPort = this.timeCharter.GetSheet().GetTyCpPoint().GetTyStartCpPith().Port;
        // A missing port gives a null day count rather than zero, and FormatOptionalDouble turns
        // that into the parameter value.
        this.ParamFromValue.Value = FormatOptionalDouble(startPort == null ? (double?)null : startPort.Period.TotalDays);

        IPort endPort = this.timeCharter.GetSheet().GetTyCpPoint().GetTyEndCpPith().Port;
        this.alxs.Value = FormatOptionalDouble(endPort == null ? (double?)null : endPort.Period.TotalDays);
    }

    private void SetMultiDurationData()
    {
        TimeCharterSheet sheet = this.timeCharter.GetSheet();
        bool bHasStartMulti = sheet.GetTyCpPoint().GetTyStartCpPith().HasMulti();
        bool bHasEndMulti = sheet.GetTyCpPoint().GetTyEndCpPith().HasMulti();
        // The report switches between two layouts: the multi-duration layout when either charter
        // point has multi items, and the single-duration layout otherwise.
        bool bHasMulti = bHasStartMulti || bHasEndMulti;
        this.almd.Visible = bHasMulti;
        this.MultiDuration.Visible = bHasMulti;
        this.MultiDuration.DataSource = this.GetDataSourceMultiDurationData(sheet);

        List<XRControl> TyCpList = new List<XRControl>();
        TyCpList.Add(this.CurrencyLabel);
        TyCpList.Add(this.HireRateCaption);
        TyCpList.Add(this.almo);
        TyCpList.Add(this.alnn);
        TyCpList.Add(this.almn);
        TyCpList.Add(this.PortValue);
        TyCpList.Add(this.BunkerCaption);
        TyCpList.Add(this.FreightValue);
        TyCpList.Add(this.almm);
        TyCpList.Add(this.alnk);
        TyCpList.Add(this.alml);
        TyCpList.Add(this.DateValue);
        TyCpList.Add(this.almp);
        TyCpList.Add(this.alni);
        TyCpList.Add(this.BunkerValue);
        TyCpList.Add(this.NoteLabel);
        // These controls are shown only in the multi-duration layout.
        TyCpList.ForEach(control => control.Visible = bHasStartMulti || bHasEndMulti);

        List<XRControl> NotCpList = new List<XRControl>();
        NotCpList.Add(this.DurationCaption);
        NotCpList.Add(this.almg);
        NotCpList.Add(this.DurationUnitLabel);
        NotCpList.Add(this.alno);
        NotCpList.Add(this.almr);
        NotCpList.Add(this.alng);
        NotCpList.Add(this.almi);
        NotCpList.Add(this.alna);
        NotCpList.Add(this.alms);
        NotCpList.Add(this.alnf);
        NotCpList.Add(this.almt);
        NotCpList.Add(this.alne);
        NotCpList.Add(this.PeriodValue);
        NotCpList.Add(this.VesselValue);
        NotCpList.Add(this.almu);
        NotCpList.Add(this.alnd);
        NotCpList.Add(this.OwnerLabel);
        NotCpList.Add(this.alnc);
        // This condition is the exact negation of the one above, so exactly one of the two control
        // groups is visible.
        NotCpList.ForEach(control => control.Visible = !bHasStartMulti && !bHasEndMulti);
    }

    /// <summary>
    /// With no multi items on either point, the result is an empty list. Otherwise it has one row
    /// per index up to the longer item list, pairing the start and end items at the same index.
    /// </summary>
    private TimeCharterReportViewData GetDataSourceMultiDurationData(TimeCharterSheet data)
    {
        TimeCharterReportViewData dataSource = new TimeCharterReportViewData();
        TimeCharterCp cpStart = data.GetTyCpPoint().GetTyStartCpPith();
        TimeCharterCp cpEnd = data.GetTyCpPoint().GetTyEndCpPith();
        if (!cpStart.HasMulti() && !cpEnd.HasMulti())
            return dataSource;

        // For example, 3 start items and 2 end items give 3 rows, and row index 2 has a null End
        // because ElementAtOrDefault returns null past the end.
        int itemCount = Math.Max(cpStart.Multi.GetCpMultiItems().Count, cpEnd.Multi.GetCpMultiItems().Count);
        for (int i = 0; i < itemCount; i++)
        {
            ReportMutiDurationItem item = new ReportMutiDurationItem();
            item.Start = cpStart.HasMulti() ? cpStart.Multi.GetCpMultiItems().ElementAtOrDefault(i) : null;
            item.End = cpEnd.HasMulti() ? cpEnd.Multi.GetCpMultiItems().ElementAtOrDefault(i) : null;

            dataSource.multiDurationList.Add(item);
        }

        return dataSource;
    }

    /// <summary>
    /// Only controls with a non-null Tag are numbered. The number is one-based, so MultiDuration
    /// row index 0 prints as 1.
    /// </summary>
    private void ShowRowNumber(object sender, CancelEventArgs e)
    {
        XRControl control = sender as XRControl;
        if (control != null && control.Tag != null)
        {
            control.Text = (this.MultiDuration.CurrentRowIndex + 1).ToString();
        }
    }

    /// <summary>
    /// The control keeps its existing text when its Tag is not an IPort. The SkipEmptyRows and
    /// SkipZeroRows values chosen in the constructor are passed to the formatter.
    /// </summary>
    private void ShowPort(object sender, CancelEventArgs e)
    {
        XRControl control = sender as XRControl;
        if (control != null)
        {
            IPort port = control.Tag as IPort;
            if (port != null)
            {
                control.Text = VisualDataFormatter.FormatPort(port, this.SkipEmptyRows, this.SkipZeroRows);
            }
        }
    }

    /// <summary>
    /// Runs only when the Tag holds a boxed double. The amount is rounded by the rule for the
    /// report's currency and written through the control's own format string.
    /// </summary>
    private void JudgeCurrencyForRound(object sender, CancelEventArgs e)
    {
        double? judgedDouble = null;
        XRControl control = sender as XRControl;
        if (control == null)
            return;

        object control2 = control.Tag;
        if (!(control2 is double))
            return;
        double money = (double)control2;
        judgedDouble = VisualDataJudge.JudgeCurrencyForRound(money, VisualDataJudge.JudgeCurrency(this.ReportTools.Currency));
        control.Text = String.Format(control.TextFormatString, judgedDouble);
        // The rounded value replaces the Tag, so anything that reads the Tag later sees the
        // rounded amount.
        control.Tag = judgedDouble;
    }

    private void ShowVesselType(object sender, CancelEventArgs e)
    {
        XRControl control = sender as XRControl;
        if (control != null)
        {
            object control2 = control.Tag;
            if (!(control2 is CiiVesselType)) return;
            CiiVesselType ciiVesselType = (CiiVesselType)control2;
            control.Text = VisualDataFormatter.FormatShowVesselType(ciiVesselType);
        }
    }

    /// <summary>
    /// Text is always set once the sender is a control. Without a TimeCharterSheet Tag, the time
    /// zone and duration are passed as null.
    /// </summary>
    private void ShowFixingDuration(object sender, CancelEventArgs e)
    {
        XRControl control = sender as XRControl;
        if (control == null)
            return;

        TimeZoneData timeZoneData = null;
        object fixingDuration = null;

        TimeCharterSheet data = control.Tag as TimeCharterSheet;

        if (data != null)
        {
            timeZoneData = data.GetTimezone();
            fixingDuration = data.GetFixingDuration().UtcToFixingDuration();
        }

        control.Text = Jaldevo.Tramper.Types.DateTimeExtension.GetDurationText((Jaldevo.Types.TimeUnitType)this.ParamTimeUnit.Value, timeZoneData, fixingDuration);
    }

    private void ResultSection_BeforePrint(object sender, CancelEventArgs e)
    {
        // Under a TyPoint condition the sheet's RoBunker entries are used directly. Otherwise each
        // matched bunker is converted by GetBunkerExpense as the sequence is enumerated.
        IEnumerable<BunkerExpense> bunkerSource = this.timeCharter.GetCondition().IsTyPoint() ?
            this.timeCharter.GetSheet().RoBunker.CastRoBunker() :
            this.timeCharter.GetSheet().MatchedBunker.Select(d => this.GetBunkerExpense(d));

        // DataSourceの設定
        this.SetXrTableBunker(bunkerSource, this.BunkerTable);
    }

    private void ResultReportTableSetValue(object sender, CancelEventArgs e)
    {
        OtherData originalData = this.timeCharter.GetSheet().Other.GetOtherData();

        // Other
        this.SetOther(originalData.Others.Items, this.alul, 16);

        // Claim
        this.SetOther(originalData.Claim.Items, this.alvs, 16);
    }

    /// <summary>
    /// At most b rows of table a are filled, using only the items that ItemPredicates.IsNotFlagged
    /// accepts. When more items exist, the last row is replaced by a summary row.
    /// </summary>
    private void SetOther(IList<OtherItem> other, XRTable a, int b)
    {
        int limit = b;
        List<OtherItem> items = other.Where(item => ItemPredicates.IsNotFlagged(item)).ToList();
        for (int i = 0; i < items.Count; i++)
        {
            if (i == limit)
                break;

            a.Rows[i].Cells[0].Text = items[i].Descritption;
            this.SetXrTableCell(a.Rows[i].Cells[1], items[i].UsdAmount);
        }

        if (items.Count > limit)
        {
            // For example, with b = 16 and 20 items, rows 0 to 15 are first filled. Row 15 is then
            // overwritten with a count of 5 and the sum of items 15 through 19, so every item is
            // counted once.
            double total = items.Where((item, index) => index >= limit - 1).Sum(item => ItemPredicates.GetAmount(item));
            a.Rows[limit - 1].Cells[0].Text = String.Format(StringTable2.StringResolver(44431), items.Count - limit + 1);
            this.SetXrTableCell(a.Rows[limit - 1].Cells[1], total);
        }
    }

    /// <summary>
    /// The header advances only when the report's counter is behind the page being printed. Each
    /// such call writes the current counter into the text and then moves the counter on by one.
    /// </summary>
    private void Time_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
    {
        if (this.CurrentPageIndex >= e.PageIndex)
            return;

        XRControl control = sender as XRControl;
        if (control != null)
        {
            control.Text = String.Format(StringTable2.StringResolver(44122), this.PrintDate, this.timeCharter.VesselName, this.CurrentPageIndex);
        }

        this.CurrentPageIndex = this.CurrentPageIndex + 1;
    }

    protected override void Dispose(bool disposing)
    {
        // alha is disposed only when disposing is true, before the base report releases its own
        // resources.
        if (disposing && this.alha != null)
        {
            this.alha.Dispose();
        }
        base.Dispose(disposing);
    }
}
