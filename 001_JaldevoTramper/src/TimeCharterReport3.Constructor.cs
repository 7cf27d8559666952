/*
 * Builds a time charter report from a workbook view model. The constructor binds the data sources,
 * then fills report parameters and table sections one after another from the charter sheet and the
 * option manager's settings. The first and second charter-party entries are handled side by side
 * in the empty checks, the durations, control visibility and the multi-duration rows. The helper
 * methods write straight into the report's designer controls and tables, and the constructor calls
 * InitializeComponent before any of them. Values that may be absent, such as port durations or
 * names, become null parameter values rather than zeros.
 */
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.Linq;

public partial class TimeCharterReport3 : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport
{
    /// <summary>
    /// Fetched from the provider on every access and never stored, so each use in the constructor
    /// reads whatever the provider returns at that moment.
    /// </summary>
    OptionSettings OptionManager
    {
        get
        {
            return OptionManagerProvider.GetOptionManager();
        }
    }

    public string Company { get; set; }

    /// <summary>
    /// Order matters: charterViewModel must be assigned before any step that reads the charter
    /// sheet from it, and charterSummary must be set before groupParameter1 reads it.
    /// </summary>
    public TimeCharterReport3(WorkbookVM data)
    {
        InitializeComponent();

        charterViewModel = (TimeCharterVM)SingletonHolder225.befy(data);
        mainBindingSource.DataSource = data;
        subBindingSource.DataSource = SingletonHolder225.befy(data);
        ShowFirstPortCode = SingletonHolder4032.bmoi(CargoQuery.awhm(OptionManager));
        ShowSecondPortCode = SingletonHolder4042.bmok(CargoQuery.awhm(OptionManager));
        charterSummary = InstanceHolder2872.bnwa(PortItemRootSource.bcyy(charterViewModel));
        SetOutPortSection(PortItemRootSource.bcyy(charterViewModel));
        ApplyWorkbookOptions(SingletonHolder173.beby(data), OptionManager.PersonalOptions);
        TimeUnitParameter.Value = InstanceHolder3062.bnxm(OptionManager.ApplyState);
        groupParameter1.Value = SingletonHolder3362.bmje(charterSummary);
        languageParameter.Value = InstanceHolder0012.bmzq(OptionManager.ApplyState);
        // An entry counts as empty when the value this chain returns, cast to int, is zero; the
        // parameter holds the resulting bool.
        firstCpEmptyParameter.Value = (int)InstanceHolder1743.bpef(SingletonHolder556.bffs(InstanceHolder1733.bped(SingletonHolder535.bfec(PortItemRootSource.bcyy(charterViewModel))))) == 0;
        secondCpEmptyParameter.Value = (int)InstanceHolder1743.bpef(SingletonHolder556.bffs(SingletonHolder536.bfee(SingletonHolder535.bfec(PortItemRootSource.bcyy(charterViewModel))))) == 0;

        // A missing port leaves the duration null, and FormatAmount then gives a null parameter
        // value instead of a formatted zero.
        IPort firstPort = InstanceHolder1753.bpeh(InstanceHolder1733.bped(SingletonHolder535.bfec(PortItemRootSource.bcyy(charterViewModel))));
        double? firstDuration;
        if (firstPort == null)
        {
            firstDuration = null;
        }
        else
        {
            TimeSpan span = InstanceHolder0623.bovj(firstPort);
            firstDuration = InstanceHolder1763.bpej(ref span);
        }
        firstDurationParameter.Value = FormatAmount(firstDuration);

        // Same steps as for the first port, but taken from the second charter-party entry.
        IPort secondPort = InstanceHolder1753.bpeh(SingletonHolder536.bfee(SingletonHolder535.bfec(PortItemRootSource.bcyy(charterViewModel))));
        double? secondDuration;
        if (secondPort == null)
        {
            secondDuration = null;
        }
        else
        {
            TimeSpan span = InstanceHolder0623.bovj(secondPort);
            secondDuration = InstanceHolder1763.bpej(ref span);
        }
        secondDurationParameter.Value = FormatAmount(secondDuration);

        currencyParameter.Value = InstanceHolder2323.bpit(this, PortCollectionSelector.bczs(DistanceReader.bczq(PortItemRootSource.bcyy(charterViewModel))));
        // Both this format and the period format below receive the same ApplyState.Level value as
        // their only argument.
        vesselParameter.Value = string.Format(StringTable2.StringResolver(24461), OptionManager.ApplyState.Level);
        periodParameter.Value = string.Format(StringTable2.StringResolver(24417), OptionManager.ApplyState.Level);
        SetMultiDurationData(PortItemRootSource.bcyy(charterViewModel));
        SetBunkerSection(PortItemRootSource.bcyy(charterViewModel));
        // Income items go into bunkerTable and Expense items into feesTable, each written from row
        // 0 upward.
        FillOtherTable(fst.bfhi(fss.bfhg(PortItemRootSource.bcyy(charterViewModel))).Income, bunkerTable);
        FillOtherTable(fst.bfhi(fss.bfhg(PortItemRootSource.bcyy(charterViewModel))).Expense, feesTable);
    }

    /// <summary>
    /// When the check below finds no out-port data, both notes parameters are hidden and the mode
    /// is 0. Port times and the last out-port name are filled only when the check is false.
    /// </summary>
    void SetOutPortSection(TimeCharterSheet data)
    {
        // ReportContext is a value-type local, so it is passed by ref to let FillPortTimes work on
        // this same copy.
        ReportContext context = default;
        context.data = data;
        context.Owner = this;
        bool noOutPort = dtm.bbiw(dtl.bbiu(OutPortSectionExtractor.baty(context.data)));
        notesParameter1.Visible = !noOutPort;
        // The parameter's type is set to DisplayMode before its value is assigned, so the stored
        // value matches the declared type.
        notesParameter2.Type = typeof(DisplayMode);
        notesParameter2.Visible = !noOutPort;
        notesParameter2.Value = (DisplayMode)(noOutPort ? 0 : 1);
        if (!noOutPort)
        {
            FillPortTimes(ref context);
            groupParameter2.Value = FindLastOutPortName(InstanceHolder2892.bnwe(dmb.baua(OutPortSectionExtractor.baty(context.data))));
        }
    }

    /// <summary>
    /// Returns null for a missing amount. Otherwise the format string receives the raw amount as
    /// argument 0 and a value computed from it as argument 1.
    /// </summary>
    private string FormatAmount(double? amount)
    {
        if (!amount.HasValue)
        {
            return null;
        }
        return string.Format(StringTable2.StringResolver(20694), amount, InstanceHolder1843.bpez(amount.Value));
    }

    /// <summary>
    /// The detail band and bunker footer show when either entry passes the visibility check. Each
    /// control in the two lists is then shown or hidden by the state for its own entry, so one side
    /// can disappear while the other stays.
    /// </summary>
    void SetMultiDurationData(TimeCharterSheet data)
    {
        MultiDurationState state = new MultiDurationState();
        state.VisibleFirst = SingletonHolder555.bffq(InstanceHolder1733.bped(SingletonHolder535.bfec(data)));
        state.VisibleSecond = SingletonHolder555.bffq(SingletonHolder536.bfee(SingletonHolder535.bfec(data)));
        bool visible = state.VisibleFirst | state.VisibleSecond;
        bunkerFooter.Visible = visible;
        DetailBand.Visible = visible;
        reportDataSource.DataSource = BuildMultiDurationReport(data);

        List<XRControl> firstControls = new List<XRControl>
        {
            bunkerLabel15,
            firstDurationLabel,
            bunkerLabel06,
            footerLine,
            bunkerLabel05,
            voyageNote09,
            bunkerLabel01,
            voyageNote01,
            bunkerLabel04,
            voyageNote10,
            bunkerLabel03,
            voyageNote11,
            bunkerLabel07,
            voyageNote08,
            bunkerLabel02,
            voyageNote12
        };
        firstControls.ForEach(state.ApplyFirstVisibility);

        List<XRControl> secondControls = new List<XRControl>
        {
            secondDurationLabel1,
            secondDurationLabel2,
            bunkerLabel14,
            secondDurationLabel3,
            bunkerLabel09,
            voyageNote06,
            signatureLabel1,
            signatureLabel2,
            bunkerLabel10,
            voyageNote05,
            bunkerLabel11,
            voyageNote04,
            bunkerLabel08,
            voyageNote07,
            bunkerLabel12,
            voyageNote03,
            bunkerLabel13,
            voyageNote02
        };
        secondControls.ForEach(state.ApplySecondVisibility);
    }

    /// <summary>
    /// Pairs the items of the two entries by position, one row per index. It returns an empty
    /// result when neither entry passes the check. The row count is the larger of the two counts,
    /// so with 3 first-side items and 5 second-side items, rows 3 and 4 get null on the first side
    /// through ElementAtOrDefault. An entry that fails the check contributes null on every row,
    /// although its count still takes part in the maximum.
    /// </summary>
    TimeCharterReportViewData BuildMultiDurationReport(TimeCharterSheet data)
    {
        TimeCharterReportViewData res = new TimeCharterReportViewData();
        TimeCharterCp first_cp = InstanceHolder1733.bped(SingletonHolder535.bfec(data));
        TimeCharterCp second_cp = SingletonHolder536.bfee(SingletonHolder535.bfec(data));
        if (!SingletonHolder555.bffq(first_cp) && !SingletonHolder555.bffq(second_cp))
        {
            return res;
        }

        int total = Math.Max(
            InstanceHolder1913.bpfn(SingletonHolder557.bffu(SingletonHolder556.bffs(first_cp))),
            InstanceHolder1913.bpfn(SingletonHolder557.bffu(SingletonHolder556.bffs(second_cp))));
        for (int i = 0; i < total; i++)
        {
            ReportMutiDurationItem item = new ReportMutiDurationItem();
            InstanceHolder1943.bpft(item, SingletonHolder555.bffq(first_cp) ? SingletonHolder557.bffu(SingletonHolder556.bffs(first_cp)).ElementAtOrDefault(i) : null);
            InstanceHolder1953.bpfv(item, SingletonHolder555.bffq(second_cp) ? SingletonHolder557.bffu(SingletonHolder556.bffs(second_cp)).ElementAtOrDefault(i) : null);
            InstanceHolder1973.bpfz(InstanceHolder1963.bpfx(res), item);
        }
        return res;
    }

    void ApplyWorkbookOptions(OperationWorkbook workbook, PersonalOptions option)
    {
        // These four parameters come from the personal options alone and ignore the workbook.
        startDateParameter.Value = option.AsStringXrRtComuCoyName;
        settingParameter2.Value = option.AsStringXrRtComuVslName;
        settingParameter1.Value = option.AsStringXrRtComuOfuName;
        settingParameter3.Value = option.AsStringXrRtComuStwName;
        // The workbook's own value is used unless it is null or empty, in which case the
        // personal option's value stands in. The same rule applies to the next two settings.
        deductionParameter1.Value = string.IsNullOrEmpty(PersonalInfoGetter.bchg(workbook).LsTitle)
            ? option.DefaultHeader.LsTitle
            : PersonalInfoGetter.bchg(workbook).LsTitle;
        deductionParameter2.Value = string.IsNullOrEmpty(PersonalInfoGetter.bchg(workbook).LsName)
            ? option.DefaultHeader.LsName
            : PersonalInfoGetter.bchg(workbook).LsName;
        this.DisplayName = LaytimeSheetGetter.bchi(workbook);
        InstanceHolder2403.bpjj(this, string.IsNullOrEmpty(PersonalInfoGetter.bchg(workbook).LsOperator)
            ? option.DefaultHeader.LsOperator
            : PersonalInfoGetter.bchg(workbook).LsOperator);
    }

    /// <summary>
    /// Takes the last item that passes the out-port filter. If that item meets all three conditions
    /// below, it is replaced by the last item passing the not-excluded filter, which can itself be
    /// null. The method returns null when nothing qualifies and otherwise returns the name read
    /// from the chosen item.
    /// </summary>
    string FindLastOutPortName(IEnumerable<TimeCharterOutPortItem> items)
    {
        TimeCharterOutPortItem last = items.Where(item => FilterCache.Instance.FilterOutPort(item)).LastOrDefault();
        if (last != null && InstanceHolder2532.bnti(last) && OffHireFlagCheckerB.bazg(last) && !PortItemClassifier.baez(last))
        {
            last = items.Where(item => FilterCache.Instance.FilterOutPortNotExcluded(item)).LastOrDefault();
        }
        if (last == null)
        {
            return null;
        }
        return InstanceHolder3072.bnxo(last);
    }

    /// <summary>
    /// Bunker i goes into row i + 1 of signatureTable, so row 0 is never touched, and only cells 0,
    /// 1, 2 and 5 are written. The table needs at least one more row than there are bunkers.
    /// Because bunkers is a lazy query, each Count() and ElementAt(i) runs the Select again and
    /// calls GetBunkerExpense again.
    /// </summary>
    void SetBunkerSection(TimeCharterSheet sheet)
    {
        BunkerLookup lookup = new BunkerLookup();
        lookup.sheet = sheet;
        IEnumerable<BunkerExpense> bunkers = InstanceHolder2772.bnve(lookup.sheet).Select(type => lookup.GetBunkerExpense(type));
        for (int i = 0; i < bunkers.Count(); i++)
        {
            BunkerExpense bunker = bunkers.ElementAt(i);
            XRTableCell typeCell = signatureTable.Rows[i + 1].Cells[0];
            BunkerType bunkerType = BunkerTypeResolver3.bdgw(bunker);
            typeCell.Text = SelfHolder037.awzg(bunkerType.ToString());
            InstanceHolder2423.bpjn(this, signatureTable.Rows[i + 1].Cells[1], InstanceHolder2033.bpgl(bunker));
            InstanceHolder2423.bpjn(this, signatureTable.Rows[i + 1].Cells[2], new double?(InstanceHolder3172.bnyi(InstanceHolder2053.bpgp(bunker))));
            InstanceHolder2423.bpjn(this, signatureTable.Rows[i + 1].Cells[5], new double?(InstanceHolder3172.bnyi(InstanceHolder2063.bpgr(bunker))));
        }
    }

    /// <summary>
    /// Filtered items within the limit are written from row 0. The rest count is the filtered count
    /// minus the limit, and when it is positive a summary row goes to row 9 with rest + 1 as its
    /// label argument. For example, 12 filtered items with a limit of 10 give rest 2 and label
    /// argument 3. The summary amount is the sum of the items passing the index filter. Row 9 is
    /// written last, so it replaces whatever the loop put there.
    /// </summary>
    void FillOtherTable(Other other, XRTable table)
    {
        ItemLimitFilter limit = new ItemLimitFilter();
        limit.ItemLimit = ConstantProvider.IntConstantProvider(16);
        List<OtherItem> items = other.Items.ToList().Where(item => FilterCache.Instance.FilterOtherItem(item)).ToList();
        List<OtherItem> shown = items.Where((item, index) => limit.IsBelowLimit(item, index)).ToList();
        for (int j = 0; j < shown.Count; j++)
        {
            WriteTableRow(table, j, shown[j].Name, shown[j].AmountOnSale);
        }
        int rest = items.Count - limit.ItemLimit;
        if (rest > 0)
        {
            double restAmount = items.Where((item, index) => FilterCache.Instance.FilterOtherItemByIndex(item, index))
                .Sum(item => FilterCache.Instance.GetOtherItemValue(item));
            WriteTableRow(table, 9, string.Format(StringTable2.StringResolver(47574), rest + 1), restAmount);
        }
    }

    /// <summary>
    /// A null name is replaced by a resource string. The amount, null included, is passed with cell
    /// 1 to the same call SetBunkerSection uses for its cells.
    /// </summary>
    void WriteTableRow(XRTable xrTable, int row, string name, double? amount)
    {
        XRTableCell nameCell = xrTable.Rows[row].Cells[0];
        nameCell.Text = name ?? StringTable2.StringResolver(44946);
        InstanceHolder2423.bpjn(this, xrTable.Rows[row].Cells[1], amount);
    }
}
