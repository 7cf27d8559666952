/*
 * Builds a voyage financial report on a DevExpress XtraReport. BindParameters fills report
 * parameters from a workbook and personal options, using option.DefaultHeader wherever the
 * workbook value is empty. LoadVoyages takes the VoyageVM sheets and passes each to bpkl with the
 * afnt collection, and BindBands hands that same afnt to six report controls. The cell handlers
 * each find a voyage in afnt, get a number through InstanceHolder2583.bpkt for the cell's row,
 * format it with amountFormatParameter, and copy the shown text into Tag. The duration chart takes
 * its range from the highest and lowest voyage values.
 */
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
using System.Globalization;
using System.Linq;

#region Hello
public partial class VoyageFinancialReport : XtraReport, IReport
{
    /// <summary>
    /// Reads and writes the hasVoyages field directly, with no other effect.
    /// </summary>
    public bool IncludeDetails { get => hasVoyages; set => hasVoyages = value; }
    /// <summary>
    /// Backed by the reportTitle field.
    /// </summary>
    public string Subtitle { get => reportTitle; set => reportTitle = value; }
    public string Company
    {
        get => company;
        set => company = value;
    }

    private void BindParameters(OperationWorkbook workbook, PersonalOptions option)
    {
        SingletonHolder5482.bmzo(periodStartParameter, option.AsStringXrRtComuCoyName);
        SingletonHolder5482.bmzo(expenseParameter, option.AsStringXrRtComuStwName);
        SingletonHolder5482.bmzo(profitParameter, option.AsStringXrRtComuOfuName);
        SingletonHolder5482.bmzo(charterBaseParameter, option.AsStringXrRtComuVslName);
        // The workbook header from PersonalInfoGetter.bchg wins when it is non-empty; otherwise
        // option.DefaultHeader supplies the value. The same rule is used for LsName and LsOperator
        // below.
        SingletonHolder5482.bmzo(afup, string.IsNullOrEmpty(PersonalInfoGetter.bchg(workbook).LsTitle) ? option.DefaultHeader.LsTitle : PersonalInfoGetter.bchg(workbook).LsTitle);
        SingletonHolder5482.bmzo(periodEndParameter, string.IsNullOrEmpty(PersonalInfoGetter.bchg(workbook).LsName) ? option.DefaultHeader.LsName : PersonalInfoGetter.bchg(workbook).LsName);
        this.DisplayName = LaytimeSheetGetter.bchi(workbook);
        InstanceHolder2533.bpkj(this, string.IsNullOrEmpty(PersonalInfoGetter.bchg(workbook).LsOperator) ? option.DefaultHeader.LsOperator : PersonalInfoGetter.bchg(workbook).LsOperator);
    }
    /// <summary>
    /// Sheets that are not VoyageVM are skipped, so afnt only ever receives voyages.
    /// </summary>
    private void LoadVoyages(List<ISheetVM> sheets)
    {
        foreach (ISheetVM sheet in sheets)
        {
            if (sheet as VoyageVM is VoyageVM voyage)
            {
                // For a voyage whose bdqm result is null, bohs runs on the sheet before the voyage
                // is passed to bpkl.
                if (SingletonHolder024.bdqm(voyage) == null)
                {
                    InstanceHolder4382.bohs(sheet);
                }

                InstanceHolder2543.bpkl(afnt, voyage);
            }
        }
    }
    /// <summary>
    /// All six controls receive the same afnt instance that LoadVoyages passes to bpkl.
    /// </summary>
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
        // Returns without changes when durationBar's bnxy value is not a PortDuration.
        PortDuration duration = InstanceHolder3122.bnxy(durationBar) as PortDuration;
        if (duration == null)
        {
            return;
        }

        // Enumerable.Max and Min on double throw InvalidOperationException when afnt is empty. The
        // two calls use different selectors, so the bounds may come from different voyage values.
        double maximum = afnt.Max(new Func<VoyageVM, double>(MetricSelectors.VoyageValueSelectors.ComputeVoyageValue1));
        double minimum = afnt.Min(new Func<VoyageVM, double>(MetricSelectors.VoyageValueSelectors.ComputeVoyageValue2));
        // When boic accepts the pair with the ScaledValueProvider(473) constant, minimum is raised
        // to maximum, which leaves a zero-width range.
        if (InstanceHolder4432.boic(maximum, minimum, ConstantProvider.ScaledValueProvider(473)))
        {
            minimum = maximum;
        }

        InstanceHolder4462.boii(durationBar, InstanceHolder4452.boig(InstanceHolder4442.boie(durationBar)), minimum, maximum, InstanceHolder1493.bpcf(duration), new double?(InstanceHolder2553.bpkn(duration)));
    }

    private void OnParametersRequested(object sender, ParametersRequestEventArgs e)
    {
        // Only the parameter whose boiu name equals StringResolver(21904) is handled; any other
        // parameter is ignored.
        foreach (ParameterInfo parameterInfo in InstanceHolder4502.boiq(e))
        {
            if (StringEquality.StringEqualityChecker(InstanceHolder4522.boiu(InstanceHolder4512.bois(parameterInfo)), StringTable2.StringResolver(21904)))
            {
                object value = InstanceHolder4512.bois(parameterInfo).Value;
                // A null value gives a null string, and the loop goes on without touching the
                // report.
                string f = value == null ? null : ValueConverterHelper.ayvx(value);
                if (f is null)
                {
                    continue;
                }
                // bpkp and bpkd run only when aymf returns false for the new string against this
                // report's bpkf value.
                if (SelfHolder537.aymf(f, InstanceHolder2513.bpkf(this)) == false)
                {
                    InstanceHolder2563.bpkp(this, ConstantProvider.IntConstantProvider(1) != 0);
                    InstanceHolder2503.bpkd(this, f);
                }

                // Remark gets the result of comparing the empty check (1 for empty, 0 otherwise)
                // with IntConstantProvider(0).
                InstanceHolder1262.bnjg(Remark, (string.IsNullOrEmpty(f) ? 1 : 0) == ConstantProvider.IntConstantProvider(0));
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
        object o = xrControl.Tag;
        // The tag is replaced by the description string, so a second pass finds a string rather
        // than a CiiVesselType and leaves the text as it is.
        if (o is Jaldevo.Types.CiiVesselType value)
        {
            xrControl.Text = CiiVesselTypeExtension.GetDescription(value);
            xrControl.Tag = xrControl.Text;
        }
    }

    void FormatVoyageCell(object sender, System.ComponentModel.CancelEventArgs e)
    {
        XRTableCell xRTableCell = sender as XRTableCell;
        if (xRTableCell == null)
        {
            return;
        }
        // The row index is read from a string built from StringResolver(21992) and the cell's bnxy
        // value. An index outside afnt makes ElementAtOrDefault return null, and the cell is left
        // unchanged.
        int index = BunkerTypeConverter.azcb(string.Format(CultureInfo.CurrentCulture, StringTable2.StringResolver(21992), InstanceHolder3122.bnxy(xRTableCell)));
        VoyageVM voyage = this.afnt.ElementAtOrDefault(index);
        if (voyage == null)
        {
            return;
        }
        xRTableCell.Text = SingletonHolder024.bdqm(voyage).Substitutor;
        xRTableCell.Tag = xRTableCell.Text;
    }

    void FormatFreightCell(object sender, System.ComponentModel.CancelEventArgs e)
    {
        DevExpress.XtraReports.UI.XRTableCell cell = sender as DevExpress.XtraReports.UI.XRTableCell;
        if (cell == null)
        {
            return;
        }
        DevExpress.XtraReports.UI.XRTableRow row = InstanceHolder4552.boja(cell);
        int index = BunkerTypeConverter.azcb(string.Format(CultureInfo.CurrentCulture, StringTable2.StringResolver(21518), InstanceHolder3122.bnxy(cell)));
        Jaldevo.Tramper.ViewModel.Operation.VoyageVM voyage = this.afnt.ElementAtOrDefault(index);
        if (voyage == null)
        {
            return;
        }
        // bpkt gets the row as well as the voyage, so one handler serves every row and each row
        // chooses its own figure.
        double amount = InstanceHolder2583.bpkt(this, voyage, row);

        // amountFormatParameter's value is the format string for the number. For example, a format
        // of "{0:N2}" turns 1234.5 into "1,234.50" under an en-US culture.
        string text = string.Format(CultureInfo.CurrentCulture, ValueConverterHelper.ayvx(this.amountFormatParameter.Value), (object)amount);
        if (text == null)
        {
            text = "";
        }
        cell.Text = text;

        // Tag is kept equal to the displayed text.
        cell.Tag = cell.Text;
    }

    void FormatDurationCell(object sender, System.ComponentModel.CancelEventArgs e)
    {
        DevExpress.XtraReports.UI.XRTableCell cell = sender as DevExpress.XtraReports.UI.XRTableCell;
        if (cell == null)
        {
            return;
        }
        DevExpress.XtraReports.UI.XRTableRow row = InstanceHolder4552.boja(cell);
        // The index comes from the same kind of lookup as the other handlers, here with
        // StringResolver(21574). A missing voyage leaves the cell unchanged.
        int index = BunkerTypeConverter.azcb(string.Format(CultureInfo.CurrentCulture, StringTable2.StringResolver(21574), InstanceHolder3122.bnxy(cell)));
        Jaldevo.Tramper.ViewModel.Operation.VoyageVM voyage = this.afnt.ElementAtOrDefault(index);
        if (voyage == null)
        {
            return;
        }
        double duration = InstanceHolder2583.bpkt(this, voyage, row);

        // When afra is Day, the value is shown as it is; for any other unit it is multiplied by
        // ScaledValueProvider(11) before formatting.
        string text = string.Format(CultureInfo.CurrentCulture, ValueConverterHelper.ayvx(this.amountFormatParameter.Value), (object)((Jaldevo.Types.TimeUnitType)this.afra.Value == Jaldevo.Types.TimeUnitType.Day ? duration : duration * ConstantProvider.ScaledValueProvider(11)));
        if (text == null)
        {
            text = "";
        }
        cell.Text = text;

        cell.Tag = cell.Text;
    }
    void FormatProfitCell(object sender, System.ComponentModel.CancelEventArgs e)
    {
        DevExpress.XtraReports.UI.XRTableCell cell = sender as DevExpress.XtraReports.UI.XRTableCell;
        if (cell == null)
        {
            return;
        }
        DevExpress.XtraReports.UI.XRTableRow row = InstanceHolder4552.boja(cell);
        // Compares the first and last voyages in afnt for this row. First and Last throw
        // InvalidOperationException when afnt is empty, and a single voyage gives a difference of
        // 0.
        Jaldevo.Tramper.ViewModel.Operation.VoyageVM firstVoyage = afnt.First();
        double firstValue = InstanceHolder2583.bpkt(this, firstVoyage, row);
        Jaldevo.Tramper.ViewModel.Operation.VoyageVM lastVoyage = afnt.Last();
        // Example: a first value of 100 and a last value of 160 give 60, before the unit scaling
        // below.
        double difference = InstanceHolder2583.bpkt(this, lastVoyage, row) - firstValue;

        // The afra unit scaling from FormatDurationCell is applied to this difference as well.
        string text = string.Format(CultureInfo.CurrentCulture, ValueConverterHelper.ayvx(this.amountFormatParameter.Value), (object)((Jaldevo.Types.TimeUnitType)this.afra.Value == Jaldevo.Types.TimeUnitType.Day ? difference : difference * ConstantProvider.ScaledValueProvider(11)));
        if (text == null)
        {
            text = "";
        }
        cell.Text = text;

        cell.Tag = cell.Text;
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
        // Same last-minus-first difference as FormatProfitCell. For example, 40 then 25 gives -15.
        double difference = InstanceHolder2583.bpkt(this, lastVoyage, row) - firstValue;

        // Unlike FormatProfitCell, the difference is formatted without any afra unit scaling.
        string text = string.Format(CultureInfo.CurrentCulture, ValueConverterHelper.ayvx(this.amountFormatParameter.Value), (object)difference);
        if (text == null)
        {
            text = "";
        }
        cell.Text = text;

        cell.Tag = cell.Text;
    }
}
#endregion
