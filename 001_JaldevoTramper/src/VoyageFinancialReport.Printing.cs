using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

#region Hello
public partial class VoyageFinancialReport : XtraReport, IReport
{
    public bool IncludeDetails { get => hasVoyages; set => hasVoyages = value; }
    public string Subtitle { get => reportTitle; set => reportTitle = value; }
    public string Company
    {
        get => company;
        set => company = value;
    }

    private void BindParameters(OperationWorkbook workbook, PersonalOptions option)
    {
        SingletonHolder5482.bmzo(periodStartParameter, InstanceHolder3452.boao(option));
        SingletonHolder5482.bmzo(expenseParameter, InstanceHolder3482.boau(option));
        SingletonHolder5482.bmzo(profitParameter, InstanceHolder3472.boas(option));
        SingletonHolder5482.bmzo(charterBaseParameter, InstanceHolder3462.boaq(option));
        // Each of these three settings takes the workbook's value, and falls back to the user's
        // defaults when the workbook's value fails the check.
        SingletonHolder5482.bmzo(afup, NullChecker.awro(InstanceHolder3492.boaw(PersonalInfoGetter.bchg(workbook))) ? InstanceHolder3492.boaw(SelfHolder220.axnj(option)) : InstanceHolder3492.boaw(PersonalInfoGetter.bchg(workbook)));
        SingletonHolder5482.bmzo(periodEndParameter, NullChecker.awro(InstanceHolder3502.boay(PersonalInfoGetter.bchg(workbook))) ? InstanceHolder3502.boay(SelfHolder220.axnj(option)) : InstanceHolder3502.boay(PersonalInfoGetter.bchg(workbook)));
        InstanceHolder0212.bnbe(this, LaytimeSheetGetter.bchi(workbook));
        InstanceHolder2533.bpkj(this, NullChecker.awro(InstanceHolder0222.bnbg(PersonalInfoGetter.bchg(workbook))) ? InstanceHolder0222.bnbg(SelfHolder220.axnj(option)) : InstanceHolder0222.bnbg(PersonalInfoGetter.bchg(workbook)));
    }
    private void LoadVoyages(List<ISheetVM> sheets)
    {
        foreach (ISheetVM sheet in sheets)
        {
            // Only VoyageVM sheets become report rows; other sheet types are skipped.
            if (sheet as VoyageVM is VoyageVM voyage)
            {
                // A voyage whose value here is null has its sheet processed first, before it is
                // added to afnt.
                if (SingletonHolder024.bdqm(voyage) == null)
                {
                    InstanceHolder4382.bohs(sheet);
                }

                // Voyages keep the order of the sheets, and the profit and variation cells rely on
                // that order for first and last.
                InstanceHolder2543.bpkl(afnt, voyage);
            }
        }
    }
    private void BindBands()
    {
        InstanceHolder0692.bnew(durationReport, afnt);
        InstanceHolder0692.bnew(TotalDuration, afnt);
        InstanceHolder0692.bnew(CharterBase, afnt);
        InstanceHolder0692.bnew(Profit, afnt);
        InstanceHolder0692.bnew(TotalRevenue, afnt);
        InstanceHolder0692.bnew(TotalExpense, afnt);
    }
    private void BindDurationChart(object sender, System.ComponentModel.CancelEventArgs e)
    {
        PortDuration duration = InstanceHolder3122.bnxy(durationBar) as PortDuration;
        // Only a PortDuration bound to the bar can be drawn; anything else leaves the bar as it
        // is.
        if (duration == null)
        {
            return;
        }

        // Enumerable.Max and Min throw InvalidOperationException when afnt holds no voyages, so
        // this handler needs at least one loaded voyage.
        double maximum = afnt.Max(new Func<VoyageVM, double>(MetricSelectors.VoyageValueSelectors.ComputeVoyageValue1));
        double minimum = afnt.Min(new Func<VoyageVM, double>(MetricSelectors.VoyageValueSelectors.ComputeVoyageValue2));
        // When this check on the pair and the constant holds, the range is collapsed so that
        // minimum equals maximum.
        if (InstanceHolder4432.boic(maximum, minimum, ConstantProvider.ScaledValueProvider(473)))
        {
            minimum = maximum;
        }

        // The bar is scaled with the same minimum and maximum for every voyage, so bars from
        // different voyages stay comparable.
        InstanceHolder4462.boii(durationBar, InstanceHolder4452.boig(InstanceHolder4442.boie(durationBar)), minimum, maximum, InstanceHolder1493.bpcf(duration), new double?(InstanceHolder2553.bpkn(duration)));
    }

    private void OnParametersRequested(object sender, ParametersRequestEventArgs e)
    {
        foreach (ParameterInfo parameterInfo in InstanceHolder4502.boiq(e))
        {
            if (StringEquality.StringEqualityChecker(InstanceHolder4522.boiu(InstanceHolder4512.bois(parameterInfo)), StringTable2.StringResolver(21904)))
            {
                object value = InstanceHolder0132.bnao(InstanceHolder4512.bois(parameterInfo));
                string f = value == null ? null : ValueConverterHelper.ayvx(value);
                // A parameter whose value is null, or converts to null, is skipped without
                // changing the report.
                if (f is null)
                {
                    continue;
                }
                // The report is only updated when the new value differs from the current one, so
                // an unchanged value triggers no reassignment.
                if (SelfHolder537.aymf(f, InstanceHolder2513.bpkf(this)) == false)
                {
                    InstanceHolder2563.bpkp(this, ConstantProvider.IntConstantProvider(1) != 0);
                    InstanceHolder2503.bpkd(this, f);
                }

                // Remark's flag is set to true only when f fails the check, so it follows the
                // value on every request.
                InstanceHolder1262.bnjg(Remark, (NullChecker.awro(f) ? 1 : 0) == ConstantProvider.IntConstantProvider(0));
            }
        }
    }
}
#endregion


#region design
public partial class VoyageFinancialReport
{
    void FormatVesselTypeCell(object sender, System.ComponentModel.CancelEventArgs e)
    {
        DevExpress.XtraReports.UI.XRControl xrControl = sender as DevExpress.XtraReports.UI.XRControl;
        if (xrControl == null)
        {
            return;
        }
        object o = InstanceHolder0242.bnbk(xrControl);
        if (o is Jaldevo.Types.CiiVesselType value)
        {
            InstanceHolder0192.bnba(xrControl, InstanceHolder1402.bnkk(value));
            InstanceHolder0262.bnbo(xrControl, InstanceHolder0252.bnbm(xrControl));
        }
    }

    void FormatVoyageCell(object sender, System.ComponentModel.CancelEventArgs e)
    {
        XRTableCell xRTableCell = sender as XRTableCell;
        if (xRTableCell == null)
        {
            return;
        }
        // The cell's tag is formatted into a string and parsed as the voyage index.
        // ElementAtOrDefault returns null for an index outside afnt, and the cell is then left
        // untouched.
        int index = BunkerTypeConverter.azcb(StringFormatter3.babt(StringTable2.StringResolver(21992), InstanceHolder3122.bnxy(xRTableCell)));
        VoyageVM voyage = this.afnt.ElementAtOrDefault(index);
        if (voyage == null)
        {
            return;
        }
        InstanceHolder0192.bnba(xRTableCell, InstanceHolder2573.bpkr(SingletonHolder024.bdqm(voyage)));
        InstanceHolder0262.bnbo(xRTableCell, InstanceHolder0252.bnbm(xRTableCell));
    }

    void FormatFreightCell(object sender, System.ComponentModel.CancelEventArgs e)
    {
        DevExpress.XtraReports.UI.XRTableCell cell = sender as DevExpress.XtraReports.UI.XRTableCell;
        if (cell == null)
        {
            return;
        }
        DevExpress.XtraReports.UI.XRTableRow row = InstanceHolder4552.boja(cell);
        // The same index lookup as the voyage cell, built from its own format string.
        int index = BunkerTypeConverter.azcb(StringFormatter3.babt(StringTable2.StringResolver(21518), InstanceHolder3122.bnxy(cell)));
        Jaldevo.Tramper.ViewModel.Operation.VoyageVM voyage = this.afnt.ElementAtOrDefault(index);
        if (voyage == null)
        {
            return;
        }
        double amount = InstanceHolder2583.bpkt(this, voyage, row);

        string text = StringFormatter3.babt(ValueConverterHelper.ayvx(InstanceHolder0132.bnao(this.amountFormatParameter)), (object)amount);
        // A null result is shown as an empty cell rather than passed on as null.
        if (text == null)
        {
            text = "";
        }
        InstanceHolder0192.bnba(cell, text);

        InstanceHolder0262.bnbo(cell, InstanceHolder0252.bnbm(cell));
    }

    void FormatDurationCell(object sender, System.ComponentModel.CancelEventArgs e)
    {
        DevExpress.XtraReports.UI.XRTableCell cell = sender as DevExpress.XtraReports.UI.XRTableCell;
        if (cell == null)
        {
            return;
        }
        DevExpress.XtraReports.UI.XRTableRow row = InstanceHolder4552.boja(cell);
        int index = BunkerTypeConverter.azcb(StringFormatter3.babt(StringTable2.StringResolver(21574), InstanceHolder3122.bnxy(cell)));
        Jaldevo.Tramper.ViewModel.Operation.VoyageVM voyage = this.afnt.ElementAtOrDefault(index);
        if (voyage == null)
        {
            return;
        }
        double duration = InstanceHolder2583.bpkt(this, voyage, row);

        // A Day unit shows the value as computed; any other unit multiplies it by the scaled
        // constant before formatting.
        string text = StringFormatter3.babt(ValueConverterHelper.ayvx(InstanceHolder0132.bnao(this.amountFormatParameter)), (object)((Jaldevo.Types.TimeUnitType)InstanceHolder0132.bnao(this.afra) == Jaldevo.Types.TimeUnitType.Day ? duration : duration * ConstantProvider.ScaledValueProvider(11)));
        if (text == null)
        {
            text = "";
        }
        InstanceHolder0192.bnba(cell, text);

        InstanceHolder0262.bnbo(cell, InstanceHolder0252.bnbm(cell));
    }
    void FormatProfitCell(object sender, System.ComponentModel.CancelEventArgs e)
    {
        DevExpress.XtraReports.UI.XRTableCell cell = sender as DevExpress.XtraReports.UI.XRTableCell;
        if (cell == null)
        {
            return;
        }
        DevExpress.XtraReports.UI.XRTableRow row = InstanceHolder4552.boja(cell);
        // First and Last throw on an empty afnt. With a single voyage both are the same voyage, so
        // the difference is 0.
        Jaldevo.Tramper.ViewModel.Operation.VoyageVM firstVoyage = afnt.First();
        double firstValue = InstanceHolder2583.bpkt(this, firstVoyage, row);
        Jaldevo.Tramper.ViewModel.Operation.VoyageVM lastVoyage = afnt.Last();
        // The value shown is last minus first. For example, 120 on the last voyage and 100 on the
        // first gives 20, and a drop gives a negative value.
        double difference = InstanceHolder2583.bpkt(this, lastVoyage, row) - firstValue;

        // Like the duration cell, this difference is scaled for any unit other than Day.
        string text = StringFormatter3.babt(ValueConverterHelper.ayvx(InstanceHolder0132.bnao(this.amountFormatParameter)), (object)((Jaldevo.Types.TimeUnitType)InstanceHolder0132.bnao(this.afra) == Jaldevo.Types.TimeUnitType.Day ? difference : difference * ConstantProvider.ScaledValueProvider(11)));
        if (text == null)
        {
            text = "";
        }
        InstanceHolder0192.bnba(cell, text);

        InstanceHolder0262.bnbo(cell, InstanceHolder0252.bnbm(cell));
    }
    void FormatVariationCell(object sender, System.ComponentModel.CancelEventArgs e)
    {
        DevExpress.XtraReports.UI.XRTableCell cell = sender as DevExpress.XtraReports.UI.XRTableCell;
        if (cell == null)
        {
            return;
        }
        DevExpress.XtraReports.UI.XRTableRow row = InstanceHolder4552.boja(cell);
        Jaldevo.Tramper.ViewModel.Operation.VoyageVM firstVoyage = afnt.First();
        double firstValue = InstanceHolder2583.bpkt(this, firstVoyage, row);
        Jaldevo.Tramper.ViewModel.Operation.VoyageVM lastVoyage = afnt.Last();
        double difference = InstanceHolder2583.bpkt(this, lastVoyage, row) - firstValue;

        // Unlike the profit cell, this difference is formatted without any time-unit scaling.
        string text = StringFormatter3.babt(ValueConverterHelper.ayvx(InstanceHolder0132.bnao(this.amountFormatParameter)), (object)difference);
        if (text == null)
        {
            text = "";
        }
        InstanceHolder0192.bnba(cell, text);

        InstanceHolder0262.bnbo(cell, InstanceHolder0252.bnbm(cell));
    }
}
#endregion
