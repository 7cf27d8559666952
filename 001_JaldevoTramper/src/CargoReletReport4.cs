/*
 * Builds a printable cargo relet analysis report from a view model. The constructor runs
 * InitializeComponent, which creates every band, table, label and parameter and points them all at
 * one ObjectDataSource. It then swaps that source's design-time type for the real view model
 * instance. Last, ApplyOptions fills the report parameters, the display name and Company from
 * personal options and the sheet's header data. The Title band nests three detail reports whose
 * Level values 0, 1 and 2 fix their print order, and each reads its own DataMember of the shared
 * source.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.Option;

/// <summary>
/// CargoReletAnalysis 报表定义
/// </summary>
public class CargoReletReport4 : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport
{

    /// <summary>
    /// Backing field for Company; ApplyOptions fills it from the sheet operator, or from the
    /// default header when that is empty.
    /// </summary>
    private string company;

    public string Company
    {
        get
        {
            return this.company;
        }

        set
        {
            // Stores the value as given, with no check, so null or empty is kept.
            this.company = value;
        }
    }

    /// <summary>
    /// The analysis of the view model, which is the data source; the parameters and titles come from
    /// its sheet and the user's options.
    /// </summary>
    public CargoReletReport4(Jaldevo.Tramper.ViewModel.Estimation.CargoReletAnalysisVM viewModel)
    {
        // Must run first: it creates objectDataSource1 and the parameter objects that the next two
        // lines write to, and earlier access would hit null fields.
        this.InitializeComponent();
        // Replaces the design-time type set in InitializeComponent with this instance, so the
        // report and all three nested detail reports read the same object.
        this.objectDataSource1.DataSource = viewModel;
        // viewModel.SheetData and its RN05 must be non-null, because ApplyOptions dereferences
        // both without checks; a null throws NullReferenceException.
        this.ApplyOptions(viewModel.SheetData, Jaldevo.Tramper.Types.OptionSettings.Instance.PersonalOptions);
    }

    /// <summary>
    /// Copies four parameters straight from the options; owner, customer and operator names prefer
    /// the sheet's RN05 value and fall back to DefaultHeader when the sheet value is null or empty.
    /// </summary>
    private void ApplyOptions(CargoReletSheet sheet, PersonalOptions option)
    {
        this.parameterCoyName.Value = option.AsStringXrRtComuCoyName;
        this.parameterVslName.Value = option.AsStringXrRtComuVslName;
        this.parameterOfuName.Value = option.AsStringXrRtComuOfuName;
        this.parameterStwName.Value = option.AsStringXrRtComuStwName;

        // For example, an LsTitle of "" yields DefaultHeader.LsTitle, while a non-empty LsTitle
        // such as "ABC" is used as is.
        this.parameterOwnerName.Value = string.IsNullOrEmpty(sheet.RN05.LsTitle) ? option.DefaultHeader.LsTitle : sheet.RN05.LsTitle;
        this.parameterCstName.Value = string.IsNullOrEmpty(sheet.RN05.LsName) ? option.DefaultHeader.LsName : sheet.RN05.LsName;

        // BuildSheetTitle is a local function declared below; C# allows calling it before its
        // declaration, and it captures sheet from this method.
        this.DisplayName = BuildSheetTitle();
        this.Company = string.IsNullOrEmpty(sheet.RN05.LsOperator) ? option.DefaultHeader.LsOperator : sheet.RN05.LsOperator;

        string BuildSheetTitle()
        {
            // A null or empty Substitutor gives an empty suffix; otherwise the suffix is the
            // literal prefix followed directly by the substitutor text, with no separator added.
            string substitutor = string.IsNullOrEmpty(sheet.Substitutor) ? string.Empty : string.Concat(@"<full> vice-", sheet.Substitutor);
            // The fixed part ends with a space, so an empty suffix leaves a trailing space and a
            // non-empty one follows that space.
            return string.Concat(@"<full> Cargo Relet Analysis ", substitutor);
        }
    }

    /// <summary>
    /// Wired to xrTableCell29, xrTableCell76 and xrTableCell54, one cell in each nested detail
    /// table. It runs every time such a cell prints, parses an HTML colour string resolved through
    /// StringTable2 on each call and sets it as the cell background; a malformed string makes
    /// ColorTranslator.FromHtml throw.
    /// </summary>
    private void xrTableCell_BeforePrint(object sender, CancelEventArgs e)
    {
        ((DevExpress.XtraReports.UI.XRControl)sender).BackColor = System.Drawing.ColorTranslator.FromHtml(StringTable2.StringResolver(16845));
    }


    /// <summary> 
    /// 清理所有正在使用的资源。
    /// </summary>
    /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
    protected override void Dispose(bool disposing)
    {
        // components owns objectDataSource1, which was created with it, so disposing the container
        // releases the data source; managed cleanup happens only when disposing is true.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        // Always runs, even when components is null, so the base report releases its bands and
        // controls.
        base.Dispose(disposing);
    }

    /// <summary>
    /// Every BeginInit is matched by an EndInit at the end, after all rows, cells and bindings are
    /// attached. Column widths come from the relative Weight of each cell within its row. Header
    /// and detail tables are separate tables, so a width change in one does not carry over to the
    /// other.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
        this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
        this.Detail = new DevExpress.XtraReports.UI.DetailBand();
        this.table5 = new DevExpress.XtraReports.UI.XRTable();
        this.xrTableRow29 = new DevExpress.XtraReports.UI.XRTableRow();
        this.tableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
        this.tableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
        this.tableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
        this.tableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
        this.tableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableRow34 = new DevExpress.XtraReports.UI.XRTableRow();
        this.tableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
        this.tableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
        this.tableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
        this.tableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
        this.tableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrPageInfo4 = new DevExpress.XtraReports.UI.XRPageInfo();
        this.xrLabel55 = new DevExpress.XtraReports.UI.XRLabel();
        this.Title = new DevExpress.XtraReports.UI.DetailReportBand();
        this.detailBand1 = new DevExpress.XtraReports.UI.DetailBand();
        this.detailReport = new DevExpress.XtraReports.UI.DetailReportBand();
        this.detailReportBand1 = new DevExpress.XtraReports.UI.DetailBand();
        this.xrTable7 = new DevExpress.XtraReports.UI.XRTable();
        this.xrTableRow37 = new DevExpress.XtraReports.UI.XRTableRow();
        this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
        this.reportHeaderBand1 = new DevExpress.XtraReports.UI.ReportHeaderBand();
        this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrTable8 = new DevExpress.XtraReports.UI.XRTable();
        this.xrTableRow38 = new DevExpress.XtraReports.UI.XRTableRow();
        this.xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell51 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell52 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell53 = new DevExpress.XtraReports.UI.XRTableCell();
        this.reportFooterBand1 = new DevExpress.XtraReports.UI.ReportFooterBand();
        this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
        this.objectDataSource1 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
        this.detailReport2 = new DevExpress.XtraReports.UI.DetailReportBand();
        this.detailReportBand3 = new DevExpress.XtraReports.UI.DetailBand();
        this.xrTable11 = new DevExpress.XtraReports.UI.XRTable();
        this.xrTableRow41 = new DevExpress.XtraReports.UI.XRTableRow();
        this.xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell74 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell75 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell76 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell77 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell78 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell79 = new DevExpress.XtraReports.UI.XRTableCell();
        this.reportHeader3 = new DevExpress.XtraReports.UI.ReportHeaderBand();
        this.xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel44 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrTable6 = new DevExpress.XtraReports.UI.XRTable();
        this.xrTableRow35 = new DevExpress.XtraReports.UI.XRTableRow();
        this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
        this.reportFooter2 = new DevExpress.XtraReports.UI.ReportFooterBand();
        this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
        this.DetailAverages = new DevExpress.XtraReports.UI.DetailReportBand();
        this.detailReportBand2 = new DevExpress.XtraReports.UI.DetailBand();
        this.xrTable9 = new DevExpress.XtraReports.UI.XRTable();
        this.xrTableRow39 = new DevExpress.XtraReports.UI.XRTableRow();
        this.xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell55 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell56 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell57 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell58 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell59 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell60 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell61 = new DevExpress.XtraReports.UI.XRTableCell();
        this.reportHeaderBand2 = new DevExpress.XtraReports.UI.ReportHeaderBand();
        this.xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
        this.xrTable10 = new DevExpress.XtraReports.UI.XRTable();
        this.xrTableRow40 = new DevExpress.XtraReports.UI.XRTableRow();
        this.xrTableCell63 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell64 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell65 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell66 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell67 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell68 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell69 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrTableCell71 = new DevExpress.XtraReports.UI.XRTableCell();
        this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
        this.reportFooterBand2 = new DevExpress.XtraReports.UI.ReportFooterBand();
        this.xrLine8 = new DevExpress.XtraReports.UI.XRLine();
        this.parameterCoyName = new DevExpress.XtraReports.Parameters.Parameter();
        this.parameterVslName = new DevExpress.XtraReports.Parameters.Parameter();
        this.parameterOfuName = new DevExpress.XtraReports.Parameters.Parameter();
        this.parameterStwName = new DevExpress.XtraReports.Parameters.Parameter();
        this.parameterTitle = new DevExpress.XtraReports.Parameters.Parameter();
        this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
        this.parameterOwnerName = new DevExpress.XtraReports.Parameters.Parameter();
        this.parameterOpeName = new DevExpress.XtraReports.Parameters.Parameter();
        this.parameterCstName = new DevExpress.XtraReports.Parameters.Parameter();
        ((System.ComponentModel.ISupportInitialize)(this.table5)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.objectDataSource1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
        // 
        // topMarginBand1
        // 
        this.topMarginBand1.HeightF = ConstantProvider.FloatConstantProvider(0);
        this.topMarginBand1.Name = StringTable2.StringResolver(16557);
        // 
        // bottomMarginBand1
        // 
        this.bottomMarginBand1.HeightF = ConstantProvider.FloatConstantProvider(0);
        this.bottomMarginBand1.Name = StringTable2.StringResolver(47523);
        // 
        // Detail
        // 
        this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.table5,
        this.xrLabel14,
        this.xrLabel15,
        this.xrLabel16,
        this.xrLabel17,
        this.xrLabel18,
        this.xrLabel19,
        this.xrLabel20,
        this.xrLabel21,
        this.xrPageInfo4,
        this.xrLabel55});
        this.Detail.HeightF = ConstantProvider.FloatConstantProvider(218);
        this.Detail.Name = StringTable2.StringResolver(41470);
        // 
        // table5
        // 
        this.table5.Borders = ((DevExpress.XtraPrinting.BorderSide)(ConstantProvider.IntConstantProvider(44)));
        this.table5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(39129), StringTable2.StringResolver(39746))});
        this.table5.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(219), ConstantProvider.FloatConstantProvider(220));
        this.table5.Name = StringTable2.StringResolver(61083);
        this.table5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.table5.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.DecreaseTableWidth;
        this.table5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
        this.xrTableRow29,
        this.xrTableRow34});
        this.table5.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(203), ConstantProvider.FloatConstantProvider(221));
        this.table5.StylePriority.UseBorders = false;
        this.table5.StylePriority.UsePadding = false;
        // 
        // xrTableRow29
        // 
        this.xrTableRow29.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
        this.tableCell4,
        this.tableCell5,
        this.tableCell6,
        this.tableCell7,
        this.tableCell8});
        this.xrTableRow29.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(61065), ConstantProvider.FloatConstantProvider(9));
        this.xrTableRow29.Name = StringTable2.StringResolver(61090);
        this.xrTableRow29.StylePriority.UseFont = false;
        this.xrTableRow29.Weight = ConstantProvider.ScaledValueProvider(474);
        // 
        // tableCell4
        // 
        this.tableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.tableCell4.WordWrap = false;
        this.tableCell4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(61172), StringTable2.StringResolver(61176)),
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(54231), StringTable2.StringResolver(53776)),
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(53853), StringTable2.StringResolver(74697))});
        this.tableCell4.Name = StringTable2.StringResolver(74493);
        this.tableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.tableCell4.StylePriority.UseBorders = false;
        this.tableCell4.StylePriority.UseTextAlignment = false;
        this.tableCell4.TextAlignment = ((DevExpress.XtraPrinting.TextAlignment)(ConstantProvider.IntConstantProvider(32)));
        this.tableCell4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.tableCell4.Weight = ConstantProvider.ScaledValueProvider(419);
        // 
        // tableCell5
        // 
        this.tableCell5.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.tableCell5.WordWrap = false;
        this.tableCell5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(61172), StringTable2.StringResolver(74467)),
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(54231), StringTable2.StringResolver(75031))});
        this.tableCell5.Name = StringTable2.StringResolver(75087);
        this.tableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.tableCell5.StylePriority.UseBorders = false;
        this.tableCell5.StylePriority.UseTextAlignment = false;
        this.tableCell5.TextAlignment = ((DevExpress.XtraPrinting.TextAlignment)(ConstantProvider.IntConstantProvider(32)));
        this.tableCell5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.tableCell5.Weight = ConstantProvider.ScaledValueProvider(419);
        // 
        // tableCell6
        // 
        this.tableCell6.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.tableCell6.WordWrap = false;
        this.tableCell6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(61172), StringTable2.StringResolver(75371)),
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(54231), StringTable2.StringResolver(72486)),
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(53853), StringTable2.StringResolver(72638))});
        this.tableCell6.Name = StringTable2.StringResolver(72192);
        this.tableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.tableCell6.StylePriority.UseBorders = false;
        this.tableCell6.StylePriority.UseTextAlignment = false;
        this.tableCell6.TextAlignment = ((DevExpress.XtraPrinting.TextAlignment)(ConstantProvider.IntConstantProvider(32)));
        this.tableCell6.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.tableCell6.Weight = ConstantProvider.ScaledValueProvider(419);
        // 
        // tableCell7
        // 
        this.tableCell7.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.tableCell7.WordWrap = false;
        this.tableCell7.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(61172), StringTable2.StringResolver(72318)),
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(54231), StringTable2.StringResolver(72335)),
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(53853), StringTable2.StringResolver(72385))});
        this.tableCell7.Name = StringTable2.StringResolver(72731);
        this.tableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.tableCell7.StylePriority.UseBorders = false;
        this.tableCell7.StylePriority.UseTextAlignment = false;
        this.tableCell7.TextAlignment = ((DevExpress.XtraPrinting.TextAlignment)(ConstantProvider.IntConstantProvider(32)));
        this.tableCell7.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.tableCell7.Weight = ConstantProvider.ScaledValueProvider(419);
        // 
        // tableCell8
        // 
        this.tableCell8.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.tableCell8.Multiline = true;
        this.tableCell8.Name = StringTable2.StringResolver(72737);
        this.tableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.tableCell8.StylePriority.UseBorders = false;
        this.tableCell8.StylePriority.UseTextAlignment = false;
        this.tableCell8.TextAlignment = ((DevExpress.XtraPrinting.TextAlignment)(ConstantProvider.IntConstantProvider(32)));
        this.tableCell8.Weight = ConstantProvider.ScaledValueProvider(420);
        // 
        // xrTableRow34
        // 
        this.xrTableRow34.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
        this.tableCell9,
        this.tableCell10,
        this.tableCell11,
        this.tableCell12,
        this.tableCell13});
        this.xrTableRow34.Name = StringTable2.StringResolver(72797);
        this.xrTableRow34.Weight = ConstantProvider.ScaledValueProvider(475);
        // 
        // tableCell9
        // 
        this.tableCell9.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.tableCell9.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(54231), StringTable2.StringResolver(53776)),
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(53853), StringTable2.StringResolver(74697))});
        this.tableCell9.Multiline = true;
        this.tableCell9.Name = StringTable2.StringResolver(72914);
        this.tableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.tableCell9.StylePriority.UseBorders = false;
        this.tableCell9.Weight = ConstantProvider.ScaledValueProvider(419);
        // 
        // tableCell10
        // 
        this.tableCell10.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.tableCell10.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(54231), StringTable2.StringResolver(75031))});
        this.tableCell10.Multiline = true;
        this.tableCell10.Name = StringTable2.StringResolver(72906);
        this.tableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.tableCell10.StylePriority.UseBorders = false;
        this.tableCell10.Weight = ConstantProvider.ScaledValueProvider(419);
        // 
        // tableCell11
        // 
        this.tableCell11.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.tableCell11.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(54231), StringTable2.StringResolver(72486)),
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(53853), StringTable2.StringResolver(73479))});
        this.tableCell11.Multiline = true;
        this.tableCell11.Name = StringTable2.StringResolver(73615);
        this.tableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.tableCell11.StylePriority.UseBorders = false;
        this.tableCell11.Weight = ConstantProvider.ScaledValueProvider(419);
        // 
        // tableCell12
        // 
        this.tableCell12.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.tableCell12.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(54231), StringTable2.StringResolver(72335)),
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(53853), StringTable2.StringResolver(73699))});
        this.tableCell12.Multiline = true;
        this.tableCell12.Name = StringTable2.StringResolver(73351);
        this.tableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.tableCell12.StylePriority.UseBorders = false;
        this.tableCell12.Weight = ConstantProvider.ScaledValueProvider(419);
        // 
        // tableCell13
        // 
        this.tableCell13.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.tableCell13.Multiline = true;
        this.tableCell13.Name = StringTable2.StringResolver(73404);
        this.tableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.tableCell13.StylePriority.UseBorders = false;
        this.tableCell13.Weight = ConstantProvider.ScaledValueProvider(420);
        // 
        // xrLabel14
        // 
        this.xrLabel14.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(61065), ConstantProvider.FloatConstantProvider(28), DevExpress.Drawing.DXFontStyle.Bold);
        this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(1186));
        this.xrLabel14.Multiline = true;
        this.xrLabel14.Name = StringTable2.StringResolver(69744);
        this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrLabel14.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(223), ConstantProvider.FloatConstantProvider(153));
        this.xrLabel14.StylePriority.UseFont = false;
        this.xrLabel14.Text = StringTable2.StringResolver(69771);
        // 
        // xrLabel15
        // 
        this.xrLabel15.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(61065), ConstantProvider.FloatConstantProvider(28), DevExpress.Drawing.DXFontStyle.Bold);
        this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(1187));
        this.xrLabel15.Multiline = true;
        this.xrLabel15.Name = StringTable2.StringResolver(70481);
        this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrLabel15.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(223), ConstantProvider.FloatConstantProvider(153));
        this.xrLabel15.StylePriority.UseFont = false;
        this.xrLabel15.Text = StringTable2.StringResolver(70517);
        // 
        // xrLabel16
        // 
        this.xrLabel16.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(61065), ConstantProvider.FloatConstantProvider(28), DevExpress.Drawing.DXFontStyle.Bold);
        this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(1188));
        this.xrLabel16.Multiline = true;
        this.xrLabel16.Name = StringTable2.StringResolver(70609);
        this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrLabel16.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(223), ConstantProvider.FloatConstantProvider(153));
        this.xrLabel16.StylePriority.UseFont = false;
        this.xrLabel16.Text = StringTable2.StringResolver(70370);
        // 
        // xrLabel17
        // 
        this.xrLabel17.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(61065), ConstantProvider.FloatConstantProvider(28), DevExpress.Drawing.DXFontStyle.Bold);
        this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(223));
        this.xrLabel17.Multiline = true;
        this.xrLabel17.Name = StringTable2.StringResolver(70939);
        this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrLabel17.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(223), ConstantProvider.FloatConstantProvider(153));
        this.xrLabel17.StylePriority.UseFont = false;
        this.xrLabel17.Text = StringTable2.StringResolver(70999);
        // 
        // xrLabel18
        // 
        this.xrLabel18.WordWrap = false;
        this.xrLabel18.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(61172), StringTable2.StringResolver(70994))});
        this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(223), ConstantProvider.FloatConstantProvider(1189));
        this.xrLabel18.Name = StringTable2.StringResolver(68915);
        this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrLabel18.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(228), ConstantProvider.FloatConstantProvider(153));
        this.xrLabel18.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // xrLabel19
        // 
        this.xrLabel19.WordWrap = false;
        this.xrLabel19.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(61172), StringTable2.StringResolver(68987))});
        this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(223), ConstantProvider.FloatConstantProvider(1190));
        this.xrLabel19.Name = StringTable2.StringResolver(69021);
        this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrLabel19.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(228), ConstantProvider.FloatConstantProvider(153));
        this.xrLabel19.Text = StringTable2.StringResolver(69030);
        this.xrLabel19.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // xrLabel20
        // 
        this.xrLabel20.WordWrap = false;
        this.xrLabel20.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(61172), StringTable2.StringResolver(69087))});
        this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(223), ConstantProvider.FloatConstantProvider(1191));
        this.xrLabel20.Name = StringTable2.StringResolver(68615);
        this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrLabel20.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(228), ConstantProvider.FloatConstantProvider(153));
        this.xrLabel20.Text = StringTable2.StringResolver(69030);
        this.xrLabel20.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // xrLabel21
        // 
        this.xrLabel21.WordWrap = false;
        this.xrLabel21.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(61172), StringTable2.StringResolver(68674))});
        this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(223), ConstantProvider.FloatConstantProvider(1192));
        this.xrLabel21.Name = StringTable2.StringResolver(69440);
        this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrLabel21.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(228), ConstantProvider.FloatConstantProvider(153));
        this.xrLabel21.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // xrPageInfo4
        // 
        this.xrPageInfo4.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(231), ConstantProvider.FloatConstantProvider(15));
        this.xrPageInfo4.Name = StringTable2.StringResolver(69525);
        this.xrPageInfo4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrPageInfo4.PageInfo = ((DevExpress.XtraPrinting.PageInfo)(ConstantProvider.IntConstantProvider(33)));
        this.xrPageInfo4.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(158), ConstantProvider.FloatConstantProvider(120));
        this.xrPageInfo4.StylePriority.UseTextAlignment = false;
        this.xrPageInfo4.TextAlignment = ((DevExpress.XtraPrinting.TextAlignment)(ConstantProvider.IntConstantProvider(89)));
        this.xrPageInfo4.TextFormatString = StringTable2.StringResolver(96533);
        // 
        // xrLabel55
        // 
        this.xrLabel55.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(61065), ConstantProvider.FloatConstantProvider(2), DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Underline);
        this.xrLabel55.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(3));
        this.xrLabel55.Multiline = true;
        this.xrLabel55.Name = StringTable2.StringResolver(96562);
        this.xrLabel55.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrLabel55.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(121), ConstantProvider.FloatConstantProvider(15));
        this.xrLabel55.StylePriority.UseFont = false;
        this.xrLabel55.StylePriority.UseTextAlignment = false;
        this.xrLabel55.Text = StringTable2.StringResolver(96554);
        this.xrLabel55.TextAlignment = ((DevExpress.XtraPrinting.TextAlignment)(ConstantProvider.IntConstantProvider(32)));
        // 
        // Title
        // 
        this.Title.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
        this.detailBand1,
        this.detailReport,
        this.detailReport2,
        this.DetailAverages});
        this.Title.DataSource = this.objectDataSource1;
        this.Title.Level = 0;
        this.Title.Name = StringTable2.StringResolver(95128);
        // 
        // detailBand1
        // 
        this.detailBand1.HeightF = ConstantProvider.FloatConstantProvider(3);
        this.detailBand1.Name = StringTable2.StringResolver(94821);
        // 
        // detailReport
        // 
        this.detailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
        this.detailReportBand1,
        this.reportHeaderBand1,
        this.reportFooterBand1});
        this.detailReport.DataMember = StringTable2.StringResolver(94848);
        this.detailReport.DataSource = this.objectDataSource1;
        this.detailReport.Level = 0;
        this.detailReport.Name = StringTable2.StringResolver(94888);
        // 
        // detailReportBand1
        // 
        this.detailReportBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrTable7});
        this.detailReportBand1.HeightF = ConstantProvider.FloatConstantProvider(153);
        this.detailReportBand1.Name = StringTable2.StringResolver(94949);
        // 
        // xrTable7
        // 
        this.xrTable7.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(61065), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty(StringTable2.StringResolver(95533), ((byte)(0)))});
        this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(155), ConstantProvider.FloatConstantProvider(3));
        this.xrTable7.Name = StringTable2.StringResolver(95249);
        this.xrTable7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(8));
        this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
        this.xrTableRow37});
        this.xrTable7.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1193), ConstantProvider.FloatConstantProvider(153));
        this.xrTable7.StylePriority.UseFont = false;
        this.xrTable7.StylePriority.UseTextAlignment = false;
        this.xrTable7.TextAlignment = ((DevExpress.XtraPrinting.TextAlignment)(ConstantProvider.IntConstantProvider(89)));
        // 
        // xrTableRow37
        // 
        this.xrTableRow37.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
        this.xrTableCell26,
        this.xrTableCell29,
        this.xrTableCell30,
        this.xrTableCell31,
        this.xrTableCell32,
        this.xrTableCell33,
        this.xrTableCell34,
        this.xrTableCell35});
        this.xrTableRow37.Name = StringTable2.StringResolver(96221);
        this.xrTableRow37.StylePriority.UsePadding = false;
        this.xrTableRow37.StylePriority.UseTextAlignment = false;
        this.xrTableRow37.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell26
        // 
        this.xrTableCell26.WordWrap = false;
        this.xrTableCell26.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(61172), StringTable2.StringResolver(95838)),
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(95811), StringTable2.StringResolver(92467))});
        this.xrTableCell26.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(61065), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty(StringTable2.StringResolver(95533), ((byte)(0)))});
        this.xrTableCell26.Name = StringTable2.StringResolver(92535);
        this.xrTableCell26.StylePriority.UseFont = false;
        this.xrTableCell26.Text = StringTable2.StringResolver(91008);
        this.xrTableCell26.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell26.Weight = ConstantProvider.ScaledValueProvider(1102);
        // 
        // xrTableCell29
        // 
        this.xrTableCell29.WordWrap = false;
        this.xrTableCell29.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(61172), StringTable2.StringResolver(91045)),
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(95811), StringTable2.StringResolver(92467))});
        this.xrTableCell29.Name = StringTable2.StringResolver(91135);
        this.xrTableCell29.Text = StringTable2.StringResolver(91476);
        this.xrTableCell29.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell29.Weight = ConstantProvider.ScaledValueProvider(1103);
        this.xrTableCell29.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrTableCell_BeforePrint);
        // 
        // xrTableCell30
        // 
        this.xrTableCell30.WordWrap = false;
        this.xrTableCell30.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(61172), StringTable2.StringResolver(91496)),
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(95811), StringTable2.StringResolver(92467))});
        this.xrTableCell30.Name = StringTable2.StringResolver(91576);
        this.xrTableCell30.Text = StringTable2.StringResolver(91612);
        this.xrTableCell30.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell30.Weight = ConstantProvider.ScaledValueProvider(1104);
        // 
        // xrTableCell31
        // 
        this.xrTableCell31.WordWrap = false;
        this.xrTableCell31.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(61172), StringTable2.StringResolver(91647)),
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(95811), StringTable2.StringResolver(92467))});
        this.xrTableCell31.Name = StringTable2.StringResolver(91164);
        this.xrTableCell31.Text = StringTable2.StringResolver(91138);
        this.xrTableCell31.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell31.Weight = ConstantProvider.ScaledValueProvider(1102);
        // 
        // xrTableCell32
        // 
        this.xrTableCell32.WordWrap = false;
        this.xrTableCell32.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(61172), StringTable2.StringResolver(91318)),
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(95811), StringTable2.StringResolver(92467))});
        this.xrTableCell32.Name = StringTable2.StringResolver(88454);
        this.xrTableCell32.Text = StringTable2.StringResolver(88493);
        this.xrTableCell32.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell32.Weight = ConstantProvider.ScaledValueProvider(1102);
        // 
        // xrTableCell33
        // 
        this.xrTableCell33.WordWrap = false;
        this.xrTableCell33.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(61172), StringTable2.StringResolver(88183)),
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(95811), StringTable2.StringResolver(92467))});
        this.xrTableCell33.Name = StringTable2.StringResolver(88236);
        this.xrTableCell33.Text = StringTable2.StringResolver(86270);
        this.xrTableCell33.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell33.Weight = ConstantProvider.ScaledValueProvider(1105);
        // 
        // xrTableCell34
        // 
        this.xrTableCell34.WordWrap = false;
        this.xrTableCell34.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(61172), StringTable2.StringResolver(86785)),
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(95811), StringTable2.StringResolver(92467))});
        this.xrTableCell34.Name = StringTable2.StringResolver(86919);
        this.xrTableCell34.Text = StringTable2.StringResolver(86980);
        this.xrTableCell34.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell34.Weight = ConstantProvider.ScaledValueProvider(1102);
        // 
        // xrTableCell35
        // 
        this.xrTableCell35.WordWrap = false;
        this.xrTableCell35.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(61172), StringTable2.StringResolver(86534)),
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(95811), StringTable2.StringResolver(92467))});
        this.xrTableCell35.Name = StringTable2.StringResolver(86644);
        this.xrTableCell35.Text = StringTable2.StringResolver(86670);
        this.xrTableCell35.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell35.Weight = ConstantProvider.ScaledValueProvider(1103);
        // 
        // reportHeaderBand1
        // 
        this.reportHeaderBand1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.reportHeaderBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrLabel24,
        this.xrLabel25,
        this.xrLabel26,
        this.xrTable8});
        this.reportHeaderBand1.HeightF = ConstantProvider.FloatConstantProvider(104);
        this.reportHeaderBand1.Name = StringTable2.StringResolver(86735);
        this.reportHeaderBand1.StylePriority.UseBorders = false;
        // 
        // xrLabel24
        // 
        this.xrLabel24.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel24.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(61172), StringTable2.StringResolver(87299))});
        this.xrLabel24.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(61065), ConstantProvider.FloatConstantProvider(28), DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty(StringTable2.StringResolver(95533), ((byte)(0)))});
        this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1194), ConstantProvider.FloatConstantProvider(259));
        this.xrLabel24.Multiline = true;
        this.xrLabel24.Name = StringTable2.StringResolver(87410);
        this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrLabel24.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1195), ConstantProvider.FloatConstantProvider(122));
        this.xrLabel24.StylePriority.UseBorders = false;
        this.xrLabel24.StylePriority.UseFont = false;
        this.xrLabel24.TextFormatString = StringTable2.StringResolver(87503);
        // 
        // xrLabel25
        // 
        this.xrLabel25.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel25.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(61065), ConstantProvider.FloatConstantProvider(28), DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty(StringTable2.StringResolver(95533), ((byte)(0)))});
        this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1196), ConstantProvider.FloatConstantProvider(259));
        this.xrLabel25.Multiline = true;
        this.xrLabel25.Name = StringTable2.StringResolver(87048);
        this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrLabel25.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1197), ConstantProvider.FloatConstantProvider(122));
        this.xrLabel25.StylePriority.UseBorders = false;
        this.xrLabel25.StylePriority.UseFont = false;
        this.xrLabel25.Text = StringTable2.StringResolver(87090);
        // 
        // xrLabel26
        // 
        this.xrLabel26.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel26.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(61065), ConstantProvider.FloatConstantProvider(28), DevExpress.Drawing.DXFontStyle.Bold);
        this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(155), ConstantProvider.FloatConstantProvider(12));
        this.xrLabel26.Multiline = true;
        this.xrLabel26.Name = StringTable2.StringResolver(87106);
        this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrLabel26.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1198), ConstantProvider.FloatConstantProvider(122));
        this.xrLabel26.StylePriority.UseBorders = false;
        this.xrLabel26.StylePriority.UseFont = false;
        this.xrLabel26.Text = StringTable2.StringResolver(87223);
        // 
        // xrTable8
        // 
        this.xrTable8.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(61065), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty(StringTable2.StringResolver(95533), ((byte)(0)))});
        this.xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(155), ConstantProvider.FloatConstantProvider(7));
        this.xrTable8.Name = StringTable2.StringResolver(87284);
        this.xrTable8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(8));
        this.xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
        this.xrTableRow38});
        this.xrTable8.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1193), ConstantProvider.FloatConstantProvider(583));
        this.xrTable8.StylePriority.UseFont = false;
        this.xrTable8.StylePriority.UseTextAlignment = false;
        this.xrTable8.TextAlignment = ((DevExpress.XtraPrinting.TextAlignment)(ConstantProvider.IntConstantProvider(32)));
        // 
        // xrTableRow38
        // 
        this.xrTableRow38.BackColor = System.Drawing.Color.FromArgb(ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119));
        this.xrTableRow38.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
        this.xrTableCell41,
        this.xrTableCell47,
        this.xrTableCell48,
        this.xrTableCell49,
        this.xrTableCell50,
        this.xrTableCell51,
        this.xrTableCell52,
        this.xrTableCell53});
        this.xrTableRow38.Name = StringTable2.StringResolver(87295);
        this.xrTableRow38.StylePriority.UseBackColor = false;
        this.xrTableRow38.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell41
        // 
        this.xrTableCell41.Multiline = true;
        this.xrTableCell41.Name = StringTable2.StringResolver(91008);
        this.xrTableCell41.Text = StringTable2.StringResolver(87852);
        this.xrTableCell41.Weight = ConstantProvider.ScaledValueProvider(1102);
        // 
        // xrTableCell47
        // 
        this.xrTableCell47.Multiline = true;
        this.xrTableCell47.Name = StringTable2.StringResolver(91476);
        this.xrTableCell47.Text = StringTable2.StringResolver(87223);
        this.xrTableCell47.Weight = ConstantProvider.ScaledValueProvider(1103);
        // 
        // xrTableCell48
        // 
        this.xrTableCell48.Multiline = true;
        this.xrTableCell48.Name = StringTable2.StringResolver(91612);
        this.xrTableCell48.Text = StringTable2.StringResolver(87874);
        this.xrTableCell48.Weight = ConstantProvider.ScaledValueProvider(1105);
        // 
        // xrTableCell49
        // 
        this.xrTableCell49.Multiline = true;
        this.xrTableCell49.Name = StringTable2.StringResolver(91138);
        this.xrTableCell49.Text = StringTable2.StringResolver(85618);
        this.xrTableCell49.Weight = ConstantProvider.ScaledValueProvider(1102);
        // 
        // xrTableCell50
        // 
        this.xrTableCell50.Multiline = true;
        this.xrTableCell50.Name = StringTable2.StringResolver(88493);
        this.xrTableCell50.Text = StringTable2.StringResolver(85681);
        this.xrTableCell50.Weight = ConstantProvider.ScaledValueProvider(1102);
        // 
        // xrTableCell51
        // 
        this.xrTableCell51.Multiline = true;
        this.xrTableCell51.Name = StringTable2.StringResolver(86270);
        this.xrTableCell51.Text = StringTable2.StringResolver(85720);
        this.xrTableCell51.Weight = ConstantProvider.ScaledValueProvider(1105);
        // 
        // xrTableCell52
        // 
        this.xrTableCell52.Multiline = true;
        this.xrTableCell52.Name = StringTable2.StringResolver(86980);
        this.xrTableCell52.Text = StringTable2.StringResolver(82181);
        this.xrTableCell52.Weight = ConstantProvider.ScaledValueProvider(1106);
        // 
        // xrTableCell53
        // 
        this.xrTableCell53.Multiline = true;
        this.xrTableCell53.Name = StringTable2.StringResolver(86670);
        this.xrTableCell53.Text = StringTable2.StringResolver(82248);
        this.xrTableCell53.Weight = ConstantProvider.ScaledValueProvider(1102);
        // 
        // reportFooterBand1
        // 
        this.reportFooterBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrLine7});
        this.reportFooterBand1.HeightF = ConstantProvider.FloatConstantProvider(116);
        this.reportFooterBand1.Name = StringTable2.StringResolver(82282);
        // 
        // xrLine7
        // 
        this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(155), ConstantProvider.FloatConstantProvider(3));
        this.xrLine7.Name = StringTable2.StringResolver(82352);
        this.xrLine7.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1193), ConstantProvider.FloatConstantProvider(116));
        // 
        // objectDataSource1
        // 
        this.objectDataSource1.DataSource = typeof(Jaldevo.Tramper.ViewModel.Estimation.CargoReletAnalysisVM);
        this.objectDataSource1.Name = StringTable2.StringResolver(82373);
        // 
        // detailReport2
        // 
        this.detailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
        this.detailReportBand3,
        this.reportHeader3,
        this.reportFooter2});
        this.detailReport2.DataMember = StringTable2.StringResolver(82418);
        this.detailReport2.DataSource = this.objectDataSource1;
        this.detailReport2.Level = 1;
        this.detailReport2.Name = StringTable2.StringResolver(81924);
        // 
        // detailReportBand3
        // 
        this.detailReportBand3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrTable11});
        this.detailReportBand3.HeightF = ConstantProvider.FloatConstantProvider(153);
        this.detailReportBand3.Name = StringTable2.StringResolver(81976);
        // 
        // xrTable11
        // 
        this.xrTable11.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(61065), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty(StringTable2.StringResolver(95533), ((byte)(0)))});
        this.xrTable11.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(155), ConstantProvider.FloatConstantProvider(3));
        this.xrTable11.Name = StringTable2.StringResolver(82039);
        this.xrTable11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(8));
        this.xrTable11.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
        this.xrTableRow41});
        this.xrTable11.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1193), ConstantProvider.FloatConstantProvider(153));
        this.xrTable11.StylePriority.UseFont = false;
        this.xrTable11.StylePriority.UseTextAlignment = false;
        this.xrTable11.TextAlignment = ((DevExpress.XtraPrinting.TextAlignment)(ConstantProvider.IntConstantProvider(89)));
        // 
        // xrTableRow41
        // 
        this.xrTableRow41.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
        this.xrTableCell72,
        this.xrTableCell73,
        this.xrTableCell74,
        this.xrTableCell75,
        this.xrTableCell76,
        this.xrTableCell77,
        this.xrTableCell78,
        this.xrTableCell79});
        this.xrTableRow41.Name = StringTable2.StringResolver(82066);
        this.xrTableRow41.StylePriority.UsePadding = false;
        this.xrTableRow41.StylePriority.UseTextAlignment = false;
        this.xrTableRow41.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell72
        // 
        this.xrTableCell72.WordWrap = false;
        this.xrTableCell72.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(61172), StringTable2.StringResolver(95838)),
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(95811), StringTable2.StringResolver(92467))});
        this.xrTableCell72.Name = StringTable2.StringResolver(82707);
        this.xrTableCell72.Text = StringTable2.StringResolver(91008);
        this.xrTableCell72.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell72.Weight = ConstantProvider.ScaledValueProvider(1102);
        // 
        // xrTableCell73
        // 
        this.xrTableCell73.WordWrap = false;
        this.xrTableCell73.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(61172), StringTable2.StringResolver(91045)),
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(95811), StringTable2.StringResolver(92467))});
        this.xrTableCell73.Name = StringTable2.StringResolver(83219);
        this.xrTableCell73.Text = StringTable2.StringResolver(91476);
        this.xrTableCell73.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell73.Weight = ConstantProvider.ScaledValueProvider(1103);
        // 
        // xrTableCell74
        // 
        this.xrTableCell74.WordWrap = false;
        this.xrTableCell74.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(61172), StringTable2.StringResolver(91496)),
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(95811), StringTable2.StringResolver(92467))});
        this.xrTableCell74.Name = StringTable2.StringResolver(83334);
        this.xrTableCell74.Text = StringTable2.StringResolver(91612);
        this.xrTableCell74.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell74.Weight = ConstantProvider.ScaledValueProvider(1104);
        // 
        // xrTableCell75
        // 
        this.xrTableCell75.WordWrap = false;
        this.xrTableCell75.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(61172), StringTable2.StringResolver(91647)),
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(95811), StringTable2.StringResolver(92467))});
        this.xrTableCell75.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(61065), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty(StringTable2.StringResolver(95533), ((byte)(0)))});
        this.xrTableCell75.Name = StringTable2.StringResolver(83846);
        this.xrTableCell75.StylePriority.UseFont = false;
        this.xrTableCell75.Text = StringTable2.StringResolver(91138);
        this.xrTableCell75.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell75.Weight = ConstantProvider.ScaledValueProvider(1102);
        // 
        // xrTableCell76
        // 
        this.xrTableCell76.WordWrap = false;
        this.xrTableCell76.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(61172), StringTable2.StringResolver(91318)),
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(95811), StringTable2.StringResolver(92467))});
        this.xrTableCell76.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(61065), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty(StringTable2.StringResolver(95533), ((byte)(0)))});
        this.xrTableCell76.Name = StringTable2.StringResolver(83629);
        this.xrTableCell76.StylePriority.UseFont = false;
        this.xrTableCell76.Text = StringTable2.StringResolver(88493);
        this.xrTableCell76.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell76.Weight = ConstantProvider.ScaledValueProvider(1102);
        this.xrTableCell76.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrTableCell_BeforePrint);
        // 
        // xrTableCell77
        // 
        this.xrTableCell77.WordWrap = false;
        this.xrTableCell77.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(61172), StringTable2.StringResolver(88183)),
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(95811), StringTable2.StringResolver(92467))});
        this.xrTableCell77.Name = StringTable2.StringResolver(112770);
        this.xrTableCell77.Text = StringTable2.StringResolver(86270);
        this.xrTableCell77.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell77.Weight = ConstantProvider.ScaledValueProvider(1105);
        // 
        // xrTableCell78
        // 
        this.xrTableCell78.WordWrap = false;
        this.xrTableCell78.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(61172), StringTable2.StringResolver(86785)),
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(95811), StringTable2.StringResolver(92467))});
        this.xrTableCell78.Name = StringTable2.StringResolver(113663);
        this.xrTableCell78.Text = StringTable2.StringResolver(86980);
        this.xrTableCell78.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell78.Weight = ConstantProvider.ScaledValueProvider(1102);
        // 
        // xrTableCell79
        // 
        this.xrTableCell79.WordWrap = false;
        this.xrTableCell79.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(61172), StringTable2.StringResolver(86534)),
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(95811), StringTable2.StringResolver(92467))});
        this.xrTableCell79.Name = StringTable2.StringResolver(113328);
        this.xrTableCell79.Text = StringTable2.StringResolver(86670);
        this.xrTableCell79.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell79.Weight = ConstantProvider.ScaledValueProvider(1102);
        // 
        // reportHeader3
        // 
        this.reportHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrLabel42,
        this.xrLabel43,
        this.xrLabel44,
        this.xrTable6});
        this.reportHeader3.HeightF = ConstantProvider.FloatConstantProvider(104);
        this.reportHeader3.Name = StringTable2.StringResolver(114101);
        // 
        // xrLabel42
        // 
        this.xrLabel42.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel42.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(61065), ConstantProvider.FloatConstantProvider(28), DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty(StringTable2.StringResolver(95533), ((byte)(0)))});
        this.xrLabel42.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1196), ConstantProvider.FloatConstantProvider(259));
        this.xrLabel42.Multiline = true;
        this.xrLabel42.Name = StringTable2.StringResolver(114147);
        this.xrLabel42.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrLabel42.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1197), ConstantProvider.FloatConstantProvider(122));
        this.xrLabel42.StylePriority.UseBorders = false;
        this.xrLabel42.StylePriority.UseFont = false;
        this.xrLabel42.Text = StringTable2.StringResolver(87090);
        // 
        // xrLabel43
        // 
        this.xrLabel43.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel43.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(61172), StringTable2.StringResolver(113895))});
        this.xrLabel43.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(61065), ConstantProvider.FloatConstantProvider(28), DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty(StringTable2.StringResolver(95533), ((byte)(0)))});
        this.xrLabel43.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1194), ConstantProvider.FloatConstantProvider(259));
        this.xrLabel43.Multiline = true;
        this.xrLabel43.Name = StringTable2.StringResolver(114559);
        this.xrLabel43.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrLabel43.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1195), ConstantProvider.FloatConstantProvider(122));
        this.xrLabel43.StylePriority.UseBorders = false;
        this.xrLabel43.StylePriority.UseFont = false;
        this.xrLabel43.TextFormatString = StringTable2.StringResolver(87503);
        // 
        // xrLabel44
        // 
        this.xrLabel44.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(61065), ConstantProvider.FloatConstantProvider(28), DevExpress.Drawing.DXFontStyle.Bold);
        this.xrLabel44.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1199), ConstantProvider.FloatConstantProvider(1200));
        this.xrLabel44.Multiline = true;
        this.xrLabel44.Name = StringTable2.StringResolver(110735);
        this.xrLabel44.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrLabel44.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1198), ConstantProvider.FloatConstantProvider(122));
        this.xrLabel44.StylePriority.UseFont = false;
        this.xrLabel44.Text = StringTable2.StringResolver(85681);
        // 
        // xrTable6
        // 
        this.xrTable6.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTable6.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(61065), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty(StringTable2.StringResolver(95533), ((byte)(0)))});
        this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(155), ConstantProvider.FloatConstantProvider(7));
        this.xrTable6.Name = StringTable2.StringResolver(111448);
        this.xrTable6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(8));
        this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
        this.xrTableRow35});
        this.xrTable6.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1193), ConstantProvider.FloatConstantProvider(583));
        this.xrTable6.StylePriority.UseBorders = false;
        this.xrTable6.StylePriority.UseFont = false;
        this.xrTable6.StylePriority.UseTextAlignment = false;
        this.xrTable6.TextAlignment = ((DevExpress.XtraPrinting.TextAlignment)(ConstantProvider.IntConstantProvider(32)));
        // 
        // xrTableRow35
        // 
        this.xrTableRow35.BackColor = System.Drawing.Color.FromArgb(ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119));
        this.xrTableRow35.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
        this.xrTableCell2,
        this.xrTableCell28,
        this.xrTableCell24,
        this.xrTableCell18,
        this.xrTableCell19,
        this.xrTableCell20,
        this.xrTableCell21,
        this.xrTableCell22});
        this.xrTableRow35.Name = StringTable2.StringResolver(111481);
        this.xrTableRow35.StylePriority.UseBackColor = false;
        this.xrTableRow35.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell2
        // 
        this.xrTableCell2.Multiline = true;
        this.xrTableCell2.Name = StringTable2.StringResolver(111536);
        this.xrTableCell2.Text = StringTable2.StringResolver(87852);
        this.xrTableCell2.Weight = ConstantProvider.ScaledValueProvider(1102);
        // 
        // xrTableCell28
        // 
        this.xrTableCell28.Multiline = true;
        this.xrTableCell28.Name = StringTable2.StringResolver(111124);
        this.xrTableCell28.Text = StringTable2.StringResolver(87223);
        this.xrTableCell28.Weight = ConstantProvider.ScaledValueProvider(1103);
        // 
        // xrTableCell24
        // 
        this.xrTableCell24.Multiline = true;
        this.xrTableCell24.Name = StringTable2.StringResolver(111178);
        this.xrTableCell24.Text = StringTable2.StringResolver(87874);
        this.xrTableCell24.Weight = ConstantProvider.ScaledValueProvider(1104);
        // 
        // xrTableCell18
        // 
        this.xrTableCell18.Multiline = true;
        this.xrTableCell18.Name = StringTable2.StringResolver(111831);
        this.xrTableCell18.Text = StringTable2.StringResolver(85618);
        this.xrTableCell18.Weight = ConstantProvider.ScaledValueProvider(1102);
        // 
        // xrTableCell19
        // 
        this.xrTableCell19.Multiline = true;
        this.xrTableCell19.Name = StringTable2.StringResolver(112400);
        this.xrTableCell19.Text = StringTable2.StringResolver(85681);
        this.xrTableCell19.Weight = ConstantProvider.ScaledValueProvider(1102);
        // 
        // xrTableCell20
        // 
        this.xrTableCell20.Multiline = true;
        this.xrTableCell20.Name = StringTable2.StringResolver(112470);
        this.xrTableCell20.Text = StringTable2.StringResolver(85720);
        this.xrTableCell20.Weight = ConstantProvider.ScaledValueProvider(1105);
        // 
        // xrTableCell21
        // 
        this.xrTableCell21.Multiline = true;
        this.xrTableCell21.Name = StringTable2.StringResolver(112570);
        this.xrTableCell21.Text = StringTable2.StringResolver(82181);
        this.xrTableCell21.Weight = ConstantProvider.ScaledValueProvider(1102);
        // 
        // xrTableCell22
        // 
        this.xrTableCell22.Multiline = true;
        this.xrTableCell22.Name = StringTable2.StringResolver(100753);
        this.xrTableCell22.Text = StringTable2.StringResolver(82248);
        this.xrTableCell22.Weight = ConstantProvider.ScaledValueProvider(1102);
        // 
        // reportFooter2
        // 
        this.reportFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrLine6});
        this.reportFooter2.HeightF = ConstantProvider.FloatConstantProvider(116);
        this.reportFooter2.Name = StringTable2.StringResolver(100514);
        // 
        // xrLine6
        // 
        this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(155), ConstantProvider.FloatConstantProvider(3));
        this.xrLine6.Name = StringTable2.StringResolver(99501);
        this.xrLine6.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1193), ConstantProvider.FloatConstantProvider(116));
        // 
        // DetailAverages
        // 
        this.DetailAverages.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
        this.detailReportBand2,
        this.reportHeaderBand2,
        this.reportFooterBand2});
        this.DetailAverages.DataMember = StringTable2.StringResolver(99558);
        this.DetailAverages.DataSource = this.objectDataSource1;
        this.DetailAverages.Level = 2;
        this.DetailAverages.Name = StringTable2.StringResolver(100187);
        // 
        // detailReportBand2
        // 
        this.detailReportBand2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrTable9});
        this.detailReportBand2.HeightF = ConstantProvider.FloatConstantProvider(153);
        this.detailReportBand2.Name = StringTable2.StringResolver(99897);
        // 
        // xrTable9
        // 
        this.xrTable9.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(61065), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty(StringTable2.StringResolver(95533), ((byte)(0)))});
        this.xrTable9.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(155), ConstantProvider.FloatConstantProvider(3));
        this.xrTable9.Name = StringTable2.StringResolver(100009);
        this.xrTable9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(8));
        this.xrTable9.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
        this.xrTableRow39});
        this.xrTable9.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1193), ConstantProvider.FloatConstantProvider(153));
        this.xrTable9.StylePriority.UseFont = false;
        this.xrTable9.StylePriority.UseTextAlignment = false;
        this.xrTable9.TextAlignment = ((DevExpress.XtraPrinting.TextAlignment)(ConstantProvider.IntConstantProvider(89)));
        // 
        // xrTableRow39
        // 
        this.xrTableRow39.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
        this.xrTableCell54,
        this.xrTableCell55,
        this.xrTableCell56,
        this.xrTableCell57,
        this.xrTableCell58,
        this.xrTableCell59,
        this.xrTableCell60,
        this.xrTableCell61});
        this.xrTableRow39.Name = StringTable2.StringResolver(100067);
        this.xrTableRow39.StylePriority.UsePadding = false;
        this.xrTableRow39.StylePriority.UseTextAlignment = false;
        this.xrTableRow39.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell54
        // 
        this.xrTableCell54.WordWrap = false;
        this.xrTableCell54.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(61172), StringTable2.StringResolver(95838)),
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(95811), StringTable2.StringResolver(92467))});
        this.xrTableCell54.Name = StringTable2.StringResolver(129475);
        this.xrTableCell54.Text = StringTable2.StringResolver(91008);
        this.xrTableCell54.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell54.Weight = ConstantProvider.ScaledValueProvider(1102);
        this.xrTableCell54.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrTableCell_BeforePrint);
        // 
        // xrTableCell55
        // 
        this.xrTableCell55.WordWrap = false;
        this.xrTableCell55.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(61172), StringTable2.StringResolver(91045)),
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(95811), StringTable2.StringResolver(92467))});
        this.xrTableCell55.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(61065), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty(StringTable2.StringResolver(95533), ((byte)(0)))});
        this.xrTableCell55.Name = StringTable2.StringResolver(129896);
        this.xrTableCell55.StylePriority.UseFont = false;
        this.xrTableCell55.Text = StringTable2.StringResolver(91476);
        this.xrTableCell55.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell55.Weight = ConstantProvider.ScaledValueProvider(1103);
        // 
        // xrTableCell56
        // 
        this.xrTableCell56.WordWrap = false;
        this.xrTableCell56.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(61172), StringTable2.StringResolver(91496)),
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(95811), StringTable2.StringResolver(92467))});
        this.xrTableCell56.Name = StringTable2.StringResolver(129707);
        this.xrTableCell56.Text = StringTable2.StringResolver(91612);
        this.xrTableCell56.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell56.Weight = ConstantProvider.ScaledValueProvider(1104);
        // 
        // xrTableCell57
        // 
        this.xrTableCell57.WordWrap = false;
        this.xrTableCell57.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(61172), StringTable2.StringResolver(91647)),
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(95811), StringTable2.StringResolver(92467))});
        this.xrTableCell57.Name = StringTable2.StringResolver(130430);
        this.xrTableCell57.Text = StringTable2.StringResolver(91138);
        this.xrTableCell57.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell57.Weight = ConstantProvider.ScaledValueProvider(1102);
        // 
        // xrTableCell58
        // 
        this.xrTableCell58.WordWrap = false;
        this.xrTableCell58.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(61172), StringTable2.StringResolver(91318)),
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(95811), StringTable2.StringResolver(92467))});
        this.xrTableCell58.Name = StringTable2.StringResolver(130049);
        this.xrTableCell58.Text = StringTable2.StringResolver(88493);
        this.xrTableCell58.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell58.Weight = ConstantProvider.ScaledValueProvider(1102);
        // 
        // xrTableCell59
        // 
        this.xrTableCell59.WordWrap = false;
        this.xrTableCell59.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(61172), StringTable2.StringResolver(88183)),
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(95811), StringTable2.StringResolver(92467))});
        this.xrTableCell59.Name = StringTable2.StringResolver(130870);
        this.xrTableCell59.Text = StringTable2.StringResolver(86270);
        this.xrTableCell59.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell59.Weight = ConstantProvider.ScaledValueProvider(1105);
        // 
        // xrTableCell60
        // 
        this.xrTableCell60.WordWrap = false;
        this.xrTableCell60.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(61172), StringTable2.StringResolver(86785)),
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(95811), StringTable2.StringResolver(92467))});
        this.xrTableCell60.Name = StringTable2.StringResolver(126244);
        this.xrTableCell60.Text = StringTable2.StringResolver(86980);
        this.xrTableCell60.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell60.Weight = ConstantProvider.ScaledValueProvider(1102);
        // 
        // xrTableCell61
        // 
        this.xrTableCell61.WordWrap = false;
        this.xrTableCell61.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(61172), StringTable2.StringResolver(86534)),
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(95811), StringTable2.StringResolver(92467))});
        this.xrTableCell61.Name = StringTable2.StringResolver(126454);
        this.xrTableCell61.Text = StringTable2.StringResolver(86670);
        this.xrTableCell61.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell61.Weight = ConstantProvider.ScaledValueProvider(1102);
        // 
        // reportHeaderBand2
        // 
        this.reportHeaderBand2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrLabel28,
        this.xrLabel29,
        this.xrTable10,
        this.xrLabel30});
        this.reportHeaderBand2.HeightF = ConstantProvider.FloatConstantProvider(104);
        this.reportHeaderBand2.Name = StringTable2.StringResolver(126011);
        // 
        // xrLabel28
        // 
        this.xrLabel28.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel28.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(61065), ConstantProvider.FloatConstantProvider(28), DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty(StringTable2.StringResolver(95533), ((byte)(0)))});
        this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1196), ConstantProvider.FloatConstantProvider(259));
        this.xrLabel28.Multiline = true;
        this.xrLabel28.Name = StringTable2.StringResolver(123612);
        this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrLabel28.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1197), ConstantProvider.FloatConstantProvider(122));
        this.xrLabel28.StylePriority.UseBorders = false;
        this.xrLabel28.StylePriority.UseFont = false;
        this.xrLabel28.Text = StringTable2.StringResolver(87090);
        // 
        // xrLabel29
        // 
        this.xrLabel29.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel29.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
        new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(39125), StringTable2.StringResolver(61172), StringTable2.StringResolver(121895))});
        this.xrLabel29.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(61065), ConstantProvider.FloatConstantProvider(28), DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty(StringTable2.StringResolver(95533), ((byte)(0)))});
        this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1194), ConstantProvider.FloatConstantProvider(259));
        this.xrLabel29.Multiline = true;
        this.xrLabel29.Name = StringTable2.StringResolver(122046);
        this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrLabel29.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1195), ConstantProvider.FloatConstantProvider(122));
        this.xrLabel29.StylePriority.UseBorders = false;
        this.xrLabel29.StylePriority.UseFont = false;
        this.xrLabel29.TextFormatString = StringTable2.StringResolver(87503);
        // 
        // xrTable10
        // 
        this.xrTable10.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTable10.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(61065), ConstantProvider.FloatConstantProvider(9), DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
        new DevExpress.Drawing.DXFontAdditionalProperty(StringTable2.StringResolver(95533), ((byte)(0)))});
        this.xrTable10.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(155), ConstantProvider.FloatConstantProvider(7));
        this.xrTable10.Name = StringTable2.StringResolver(118829);
        this.xrTable10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(8));
        this.xrTable10.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
        this.xrTableRow40});
        this.xrTable10.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1193), ConstantProvider.FloatConstantProvider(583));
        this.xrTable10.StylePriority.UseBorders = false;
        this.xrTable10.StylePriority.UseFont = false;
        this.xrTable10.StylePriority.UseTextAlignment = false;
        this.xrTable10.TextAlignment = ((DevExpress.XtraPrinting.TextAlignment)(ConstantProvider.IntConstantProvider(32)));
        // 
        // xrTableRow40
        // 
        this.xrTableRow40.BackColor = System.Drawing.Color.FromArgb(ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119));
        this.xrTableRow40.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
        this.xrTableCell63,
        this.xrTableCell64,
        this.xrTableCell65,
        this.xrTableCell66,
        this.xrTableCell67,
        this.xrTableCell68,
        this.xrTableCell69,
        this.xrTableCell71});
        this.xrTableRow40.Name = StringTable2.StringResolver(118874);
        this.xrTableRow40.StylePriority.UseBackColor = false;
        this.xrTableRow40.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell63
        // 
        this.xrTableCell63.Multiline = true;
        this.xrTableCell63.Name = StringTable2.StringResolver(118894);
        this.xrTableCell63.Text = StringTable2.StringResolver(87852);
        this.xrTableCell63.Weight = ConstantProvider.ScaledValueProvider(1102);
        // 
        // xrTableCell64
        // 
        this.xrTableCell64.Multiline = true;
        this.xrTableCell64.Name = StringTable2.StringResolver(118975);
        this.xrTableCell64.Text = StringTable2.StringResolver(87223);
        this.xrTableCell64.Weight = ConstantProvider.ScaledValueProvider(1103);
        // 
        // xrTableCell65
        // 
        this.xrTableCell65.Multiline = true;
        this.xrTableCell65.Name = StringTable2.StringResolver(117408);
        this.xrTableCell65.Text = StringTable2.StringResolver(87874);
        this.xrTableCell65.Weight = ConstantProvider.ScaledValueProvider(1104);
        // 
        // xrTableCell66
        // 
        this.xrTableCell66.Multiline = true;
        this.xrTableCell66.Name = StringTable2.StringResolver(118111);
        this.xrTableCell66.Text = StringTable2.StringResolver(85618);
        this.xrTableCell66.Weight = ConstantProvider.ScaledValueProvider(1102);
        // 
        // xrTableCell67
        // 
        this.xrTableCell67.Multiline = true;
        this.xrTableCell67.Name = StringTable2.StringResolver(118194);
        this.xrTableCell67.Text = StringTable2.StringResolver(85681);
        this.xrTableCell67.Weight = ConstantProvider.ScaledValueProvider(1102);
        // 
        // xrTableCell68
        // 
        this.xrTableCell68.Multiline = true;
        this.xrTableCell68.Name = StringTable2.StringResolver(115289);
        this.xrTableCell68.Text = StringTable2.StringResolver(85720);
        this.xrTableCell68.Weight = ConstantProvider.ScaledValueProvider(1105);
        // 
        // xrTableCell69
        // 
        this.xrTableCell69.Multiline = true;
        this.xrTableCell69.Name = StringTable2.StringResolver(115309);
        this.xrTableCell69.Text = StringTable2.StringResolver(82181);
        this.xrTableCell69.Weight = ConstantProvider.ScaledValueProvider(1102);
        // 
        // xrTableCell71
        // 
        this.xrTableCell71.Multiline = true;
        this.xrTableCell71.Name = StringTable2.StringResolver(115443);
        this.xrTableCell71.Text = StringTable2.StringResolver(82248);
        this.xrTableCell71.Weight = ConstantProvider.ScaledValueProvider(1102);
        // 
        // xrLabel30
        // 
        this.xrLabel30.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(61065), ConstantProvider.FloatConstantProvider(28), DevExpress.Drawing.DXFontStyle.Bold);
        this.xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(1199), ConstantProvider.FloatConstantProvider(1200));
        this.xrLabel30.Multiline = true;
        this.xrLabel30.Name = StringTable2.StringResolver(116017);
        this.xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrLabel30.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1198), ConstantProvider.FloatConstantProvider(122));
        this.xrLabel30.StylePriority.UseFont = false;
        this.xrLabel30.Text = StringTable2.StringResolver(87852);
        // 
        // reportFooterBand2
        // 
        this.reportFooterBand2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        this.xrLine8});
        this.reportFooterBand2.HeightF = ConstantProvider.FloatConstantProvider(116);
        this.reportFooterBand2.Name = StringTable2.StringResolver(146513);
        // 
        // xrLine8
        // 
        this.xrLine8.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.FloatConstantProvider(155), ConstantProvider.FloatConstantProvider(3));
        this.xrLine8.Name = StringTable2.StringResolver(144842);
        this.xrLine8.SizeF = new System.Drawing.SizeF(ConstantProvider.FloatConstantProvider(1193), ConstantProvider.FloatConstantProvider(116));
        // 
        // parameterCoyName
        // 
        this.parameterCoyName.AllowNull = true;
        this.parameterCoyName.Description = StringTable2.StringResolver(144874);
        this.parameterCoyName.Name = StringTable2.StringResolver(144479);
        // 
        // parameterVslName
        // 
        this.parameterVslName.AllowNull = true;
        this.parameterVslName.Description = StringTable2.StringResolver(144605);
        this.parameterVslName.Name = StringTable2.StringResolver(144627);
        // 
        // parameterOfuName
        // 
        this.parameterOfuName.AllowNull = true;
        this.parameterOfuName.Description = StringTable2.StringResolver(145194);
        this.parameterOfuName.Name = StringTable2.StringResolver(145267);
        // 
        // parameterStwName
        // 
        this.parameterStwName.AllowNull = true;
        this.parameterStwName.Description = StringTable2.StringResolver(141812);
        this.parameterStwName.Name = StringTable2.StringResolver(141379);
        // 
        // parameterTitle
        // 
        this.parameterTitle.Name = StringTable2.StringResolver(141495);
        this.parameterTitle.Visible = false;
        // 
        // xrControlStyle1
        // 
        this.xrControlStyle1.BackColor = System.Drawing.Color.Transparent;
        this.xrControlStyle1.Name = StringTable2.StringResolver(139493);
        this.xrControlStyle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        // 
        // parameterOwnerName
        // 
        this.parameterOwnerName.AllowNull = true;
        this.parameterOwnerName.Description = StringTable2.StringResolver(70370);
        this.parameterOwnerName.Name = StringTable2.StringResolver(140193);
        // 
        // parameterOpeName
        // 
        this.parameterOpeName.AllowNull = true;
        this.parameterOpeName.Description = StringTable2.StringResolver(140257);
        this.parameterOpeName.Name = StringTable2.StringResolver(140638);
        this.parameterOpeName.ValueInfo = StringTable2.StringResolver(140721);
        // 
        // parameterCstName
        // 
        this.parameterCstName.AllowNull = true;
        this.parameterCstName.Description = StringTable2.StringResolver(70999);
        this.parameterCstName.Name = StringTable2.StringResolver(140795);
        // 
        // CargoReletReport4
        // 
        this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
        this.topMarginBand1,
        this.bottomMarginBand1,
        this.Detail,
        this.Title});
        this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
        this.objectDataSource1});
        this.DataSource = this.objectDataSource1;
        this.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(61065), ConstantProvider.FloatConstantProvider(28));
        this.Margins = new DevExpress.Drawing.DXMargins(ConstantProvider.FloatConstantProvider(15), ConstantProvider.FloatConstantProvider(15), ConstantProvider.FloatConstantProvider(0), ConstantProvider.FloatConstantProvider(0));
        this.PageHeight = ConstantProvider.IntConstantProvider(91);
        this.PageWidth = ConstantProvider.IntConstantProvider(92);
        this.PaperKind = System.Drawing.Printing.PaperKind.A4;
        this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
        this.parameterOwnerName,
        this.parameterCstName,
        this.parameterOpeName,
        this.parameterCoyName,
        this.parameterVslName,
        this.parameterOfuName,
        this.parameterStwName,
        this.parameterTitle});
        this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
        this.xrControlStyle1});
        this.Version = StringTable2.StringResolver(140320);
        ((System.ComponentModel.ISupportInitialize)(this.table5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.objectDataSource1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }

    #region 设计器按钮代码

    private TopMarginBand topMarginBand1;
    private BottomMarginBand bottomMarginBand1;
    /// <summary>
    /// Holds the tables, labels and page info printed once per record of the report's data source.
    /// </summary>
    private DevExpress.XtraReports.UI.DetailBand Detail;
    /// <summary>
    /// Uses DecreaseTableWidth, so a hidden cell shrinks the table instead of widening its
    /// neighbours.
    /// </summary>
    private XRTable table5;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow29;
    private DevExpress.XtraReports.UI.XRTableCell tableCell4;
    private DevExpress.XtraReports.UI.XRTableCell tableCell5;
    private DevExpress.XtraReports.UI.XRTableCell tableCell6;
    private DevExpress.XtraReports.UI.XRTableCell tableCell7;
    private DevExpress.XtraReports.UI.XRTableCell tableCell8;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow34;
    private DevExpress.XtraReports.UI.XRTableCell tableCell9;
    private DevExpress.XtraReports.UI.XRTableCell tableCell10;
    private DevExpress.XtraReports.UI.XRTableCell tableCell11;
    private DevExpress.XtraReports.UI.XRTableCell tableCell12;
    private DevExpress.XtraReports.UI.XRTableCell tableCell13;
    private DevExpress.XtraReports.UI.XRLabel xrLabel14;
    private DevExpress.XtraReports.UI.XRLabel xrLabel15;
    private DevExpress.XtraReports.UI.XRLabel xrLabel16;
    private DevExpress.XtraReports.UI.XRLabel xrLabel17;
    private DevExpress.XtraReports.UI.XRLabel xrLabel18;
    private DevExpress.XtraReports.UI.XRLabel xrLabel19;
    private DevExpress.XtraReports.UI.XRLabel xrLabel20;
    private DevExpress.XtraReports.UI.XRLabel xrLabel21;
    private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo4;
    private DevExpress.XtraReports.UI.XRLabel xrLabel55;
    /// <summary>
    /// Outer detail report with an empty three-unit detail band; the three nested reports print
    /// inside it.
    /// </summary>
    private DevExpress.XtraReports.UI.DetailReportBand Title;
    private DevExpress.XtraReports.UI.DetailBand detailBand1;
    /// <summary>
    /// Level 0, so it prints first among the nested reports; its header, detail and footer bands
    /// repeat the same column layout.
    /// </summary>
    private DevExpress.XtraReports.UI.DetailReportBand detailReport;
    private DevExpress.XtraReports.UI.DetailBand detailReportBand1;
    private DevExpress.XtraReports.UI.XRTable xrTable7;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow37;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
    private DevExpress.XtraReports.UI.ReportHeaderBand reportHeaderBand1;
    private DevExpress.XtraReports.UI.XRLabel xrLabel24;
    private DevExpress.XtraReports.UI.XRLabel xrLabel25;
    private DevExpress.XtraReports.UI.XRLabel xrLabel26;
    private DevExpress.XtraReports.UI.XRTable xrTable8;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow38;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
    private DevExpress.XtraReports.UI.ReportFooterBand reportFooterBand1;
    private DevExpress.XtraReports.UI.XRLine xrLine7;
    /// <summary>
    /// Level 1; same column layout as detailReport, with its own data member.
    /// </summary>
    private DevExpress.XtraReports.UI.DetailReportBand detailReport2;
    private DevExpress.XtraReports.UI.DetailBand detailReportBand3;
    private DevExpress.XtraReports.UI.XRTable xrTable11;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow41;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell74;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell75;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell76;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell78;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell79;
    private DevExpress.XtraReports.UI.ReportHeaderBand reportHeader3;
    private DevExpress.XtraReports.UI.XRLabel xrLabel42;
    private DevExpress.XtraReports.UI.XRLabel xrLabel43;
    private DevExpress.XtraReports.UI.XRLabel xrLabel44;
    private DevExpress.XtraReports.UI.XRTable xrTable6;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow35;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
    private DevExpress.XtraReports.UI.ReportFooterBand reportFooter2;
    private DevExpress.XtraReports.UI.XRLine xrLine6;
    /// <summary>
    /// Level 2, so it prints last among the nested reports.
    /// </summary>
    private DevExpress.XtraReports.UI.DetailReportBand DetailAverages;
    private DevExpress.XtraReports.UI.DetailBand detailReportBand2;
    private DevExpress.XtraReports.UI.XRTable xrTable9;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow39;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell60;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
    private DevExpress.XtraReports.UI.ReportHeaderBand reportHeaderBand2;
    private DevExpress.XtraReports.UI.XRLabel xrLabel28;
    private DevExpress.XtraReports.UI.XRLabel xrLabel29;
    private DevExpress.XtraReports.UI.XRTable xrTable10;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow40;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell63;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell64;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell65;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell66;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell67;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell71;
    private DevExpress.XtraReports.UI.XRLabel xrLabel30;
    private DevExpress.XtraReports.UI.ReportFooterBand reportFooterBand2;
    private DevExpress.XtraReports.UI.XRLine xrLine8;
    /// <summary>
    /// Shared by the report and every nested band; InitializeComponent gives it a type, and the
    /// constructor replaces that with the instance.
    /// </summary>
    private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;

    /// <summary>
    /// Owns objectDataSource1 and is disposed in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components;

    private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
    /// <summary>
    /// Marked not visible, so it is not offered in the parameters panel; nothing in this class
    /// assigns its value.
    /// </summary>
    private DevExpress.XtraReports.Parameters.Parameter parameterTitle;
    /// <summary>
    /// Set in ApplyOptions from RN05.LsTitle, or from DefaultHeader when that is empty.
    /// </summary>
    private DevExpress.XtraReports.Parameters.Parameter parameterOwnerName;
    private DevExpress.XtraReports.Parameters.Parameter parameterCoyName;
    private DevExpress.XtraReports.Parameters.Parameter parameterVslName;
    private DevExpress.XtraReports.Parameters.Parameter parameterStwName;
    /// <summary>
    /// Its only value setting here is the ValueInfo from InitializeComponent; ApplyOptions does not
    /// touch it.
    /// </summary>
    private DevExpress.XtraReports.Parameters.Parameter parameterOpeName;
    private DevExpress.XtraReports.Parameters.Parameter parameterOfuName;
    /// <summary>
    /// Set in ApplyOptions from RN05.LsName, or from DefaultHeader when that is empty.
    /// </summary>
    private DevExpress.XtraReports.Parameters.Parameter parameterCstName;
    #endregion
}
