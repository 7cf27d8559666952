/*
 * Builds a printable voyage analysis report from a voyage analysis view model using DevExpress
 * XtraReports. The constructor first lays out every band and control, then swaps the design-time
 * data source type for the live view model, then fills the report parameters, caption and Company
 * from the sheet header and the user's personal options. The main Detail band holds a two-row
 * summary table and labels. It is followed by DetailReport, whose four nested detail reports each
 * print a header table, one bound table row per item of their data member, and a footer line. All
 * of these share the single voyageDataSource. A BeforePrint handler tints selected cells, and
 * helper methods can fill the five fuel column headers and hook the same tint onto the matching
 * fuel cells.
 */
#pragma warning disable 1591

using System.Linq;
using DevExpress.Drawing;
using DevExpress.XtraReports.UI;

/// <summary>
/// Implements IReport, so callers can treat it like any other report type of the application.
/// </summary>
public class VoyageAnalysisReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport
{
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Created inside InitializeComponent with the components container, so Dispose releases it;
    /// the report itself and the five DetailReport bands all read from this one source.
    /// </summary>
    private DevExpress.DataAccess.ObjectBinding.ObjectDataSource voyageDataSource;
    private TopMarginBand topMargin;
    private BottomMarginBand bottomMargin;
    private DetailBand Detail;
    private DetailReportBand DetailReport;
    private DetailBand Detail1;
    private XRLabel xrLabel1;
    private XRLabel xrLabel2;
    private XRLabel xrLabel3;
    private XRLabel xrLabel4;
    private XRLabel xrLabel5;
    private XRLabel xrLabel6;
    private XRLabel xrLabel7;
    private XRLabel xrLabel8;
    private XRPageInfo xrPageInfo1;
    private XRLabel xrLabel9;
    private DevExpress.XtraReports.Parameters.Parameter parameter1;
    private DevExpress.XtraReports.Parameters.Parameter parameter2;
    private DevExpress.XtraReports.Parameters.Parameter parameter3;
    private DevExpress.XtraReports.Parameters.Parameter parameter4;
    private DevExpress.XtraReports.Parameters.Parameter parameter5;
    private DetailReportBand DetailReport1;
    private DetailBand Detail2;
    private XRTable xrTable1;
    private XRTableRow xrTableRow1;
    private XRTableCell xrTableCell1;
    private XRTableCell xrTableCell2;
    private XRTableCell xrTableCell3;
    private XRTableCell xrTableCell4;
    private XRTableCell xrTableCell5;
    private XRTableCell xrTableCell6;
    private XRTableCell xrTableCell7;
    private XRTableCell xrTableCell8;
    private ReportHeaderBand ReportHeader1;
    private XRLabel xrLabel10;
    private XRLabel xrLabel11;
    private XRLabel xrLabel12;
    private XRTable xrTable2;
    private XRTableRow xrTableRow2;
    private XRTableCell xrTableCell9;
    private XRTableCell xrTableCell10;
    private XRTableCell xrTableCell11;
    private XRTableCell xrTableCell12;
    private XRTableCell xrTableCell13;
    private XRTableCell xrTableCell14;
    private XRTableCell xrTableCell15;
    private XRTableCell xrTableCell16;
    private ReportFooterBand ReportFooter1;
    private XRLine xrLine1;
    private DetailReportBand DetailReport2;
    private DetailBand Detail3;
    private XRTable xrTable3;
    private XRTableRow xrTableRow3;
    private XRTableCell xrTableCell17;
    private XRTableCell xrTableCell18;
    private XRTableCell xrTableCell19;
    private XRTableCell xrTableCell20;
    private XRTableCell xrTableCell21;
    private XRTableCell xrTableCell22;
    private XRTableCell xrTableCell23;
    private XRTableCell xrTableCell24;
    private ReportHeaderBand ReportHeader2;
    private XRLabel xrLabel13;
    private XRLabel xrLabel14;
    private XRLabel xrLabel15;
    private XRTable xrTable4;
    private XRTableRow xrTableRow4;
    private XRTableCell xrTableCell25;
    private XRTableCell xrTableCell26;
    private XRTableCell xrTableCell27;
    private XRTableCell xrTableCell28;
    private XRTableCell xrTableCell29;
    private XRTableCell xrTableCell30;
    private XRTableCell xrTableCell31;
    private XRTableCell xrTableCell32;
    private ReportFooterBand ReportFooter2;
    private XRLine xrLine2;
    private DetailReportBand DetailReport3;
    private DetailBand Detail4;
    private XRTable xrTable5;
    private XRTableRow xrTableRow5;
    private XRTableCell xrTableCell33;
    private XRTableCell xrTableCell34;
    private XRTableCell xrTableCell35;
    private XRTableCell xrTableCell36;
    private XRTableCell xrTableCell37;
    private XRTableCell xrTableCell38;
    private XRTableCell xrTableCell39;
    private XRTableCell xrTableCell40;
    private ReportHeaderBand ReportHeader3;
    private XRLabel xrLabel16;
    private XRLabel xrLabel17;
    private XRTable xrTable6;
    private XRTableRow xrTableRow6;
    private XRTableCell xrTableCell41;
    private XRTableCell xrTableCell42;
    private XRTableCell xrTableCell43;
    private XRTableCell xrTableCell44;
    private XRTableCell xrTableCell45;
    private XRTableCell xrTableCell46;
    private XRTableCell xrTableCell47;
    private XRTableCell xrTableCell48;
    private XRLabel xrLabel18;
    private ReportFooterBand ReportFooter3;
    private XRLine xrLine3;
    private XRControlStyle xrControlStyle1;
    private DetailReportBand DetailReport4;
    private DetailBand Detail5;
    private ReportHeaderBand ReportHeader4;
    private XRLabel xrLabel19;
    private XRTable xrTable8;
    private XRTableRow xrTableRow8;
    private XRTableCell xrTableCell52;
    /// <summary>
    /// Header cells for the fuel columns; SetFuelHeaders fills or blanks them by position, matching
    /// fuelCell1 to fuelCell5 in the detail row.
    /// </summary>
    private XRTableCell fuelHeaderCell1;
    private XRTableCell fuelHeaderCell2;
    private XRTableCell fuelHeaderCell3;
    private XRTableCell fuelHeaderCell4;
    private XRTableCell xrTableCell53;
    private XRTableCell xrTableCell54;
    private XRLabel xrLabel20;
    private XRLabel xrLabel21;
    private XRTable xrTable7;
    private XRTableRow xrTableRow7;
    private XRTableCell xrTableCell49;
    /// <summary>
    /// Detail cells of the fuel columns; AttachFuelHighlight chooses among these five by zero-based
    /// column index.
    /// </summary>
    private XRTableCell fuelCell1;
    private XRTableCell fuelCell2;
    private XRTableCell fuelCell3;
    private XRTableCell fuelCell4;
    private XRTableCell xrTableCell50;
    private XRTableCell xrTableCell51;
    private ReportFooterBand ReportFooter4;
    private XRLine xrLine4;
    private XRTableCell fuelCell5;
    private XRTableCell fuelHeaderCell5;
    /// <summary>
    /// Two rows of five cells, placed in the main Detail band, so it prints once per record of the
    /// report's own data source.
    /// </summary>
    private XRTable summaryTable;
    private XRTableRow summaryRow1;
    private XRTableCell summaryCell1;
    private XRTableCell summaryCell2;
    private XRTableCell summaryCell3;
    private XRTableCell summaryCell4;
    private XRTableCell summaryCell5;
    private XRTableRow summaryRow2;
    private XRTableCell summaryCell6;
    private XRTableCell summaryCell7;
    private XRTableCell summaryCell8;
    private XRTableCell summaryCell9;
    private XRTableCell summaryCell10;
    /// <summary>
    /// parameter6 and parameter7 receive header values in InitBind; parameter8 gets its type from
    /// ReportParameterTypeSetter.
    /// </summary>
    private DevExpress.XtraReports.Parameters.Parameter parameter6;
    private DevExpress.XtraReports.Parameters.Parameter parameter7;
    private DevExpress.XtraReports.Parameters.Parameter parameter8;

    /// <summary>
    /// Set in InitBind from the sheet's operator, falling back to the options' default header when
    /// that is null or empty.
    /// </summary>
    public string Company { get; set; }

    /// <summary>
    /// The analysis of the view model, which is the data source; the parameters and caption come
    /// from its sheet and the user's options.
    /// </summary>
    public VoyageAnalysisReport(Jaldevo.Tramper.ViewModel.Estimation.VoyageAnalysisVM viewModel) {
        // Must run first: it creates voyageDataSource and the parameters, which the next two lines
        // dereference.
        this.InitializeComponent();
        // Replaces the design-time type with the actual instance, so every band bound to
        // voyageDataSource now reads this view model.
        this.voyageDataSource.DataSource = viewModel;
        // Options are read once from the OptionSettings singleton here; options changed after
        // construction do not reach this report.
        this.InitBind(viewModel.SheetData, Jaldevo.Tramper.Types.OptionSettings.Instance.PersonalOptions);
    }

    private void InitBind(Jaldevo.Tramper.Types.Voyage.VoyageSheet sheet, Jaldevo.Tramper.Types.Option.PersonalOptions option) {
        // Parameters 1 to 4 copy option strings with no fallback; their AllowNull is set to true,
        // so a null value is accepted.
        this.parameter1.Value = option.AsStringXrRtComuCoyName;
        this.parameter2.Value = option.AsStringXrRtComuVslName;
        this.parameter3.Value = option.AsStringXrRtComuOfuName;
        this.parameter4.Value = option.AsStringXrRtComuStwName;

        var FCAmin_Sheet = sheet.RN05.LsTitle;
        // When the sheet value is null or empty, the value is read again, from the
        // options, through the same accessor. Otherwise the sheet value is kept unchanged.
        this.parameter6.Value = string.IsNullOrEmpty(FCAmin_Sheet) ? option.DefaultHeader.LsTitle : FCAmin_Sheet;

        // Same rule as the title: an LsName of "" or null takes DefaultHeader.LsName, while a
        // non-empty value, even a single space, is kept.
        var FCAmax_Sheet = sheet.RN05.LsName;
        this.parameter7.Value = string.IsNullOrEmpty(FCAmax_Sheet) ? option.DefaultHeader.LsName : FCAmax_Sheet;

        // The caption depends only on sheet.Substitutor, so its place among these assignments does
        // not change its value.
        this.DisplayName = BuildVoyageCaption();

        var companySheet = sheet.RN05.LsOperator;
        this.Company = string.IsNullOrEmpty(companySheet) ? option.DefaultHeader.LsOperator : companySheet;

        // A local function that captures sheet from InitBind.
        string BuildVoyageCaption()
        {
            // A null or empty Substitutor adds nothing, so the caption is just the fixed prefix;
            // otherwise a resolved label string and then the Substitutor follow that prefix.
            string voyageNo = string.IsNullOrEmpty(sheet.Substitutor) ? string.Empty : string.Concat(StringTable2.StringResolver(226125), sheet.Substitutor);
            return string.Concat(StringTable2.StringResolver(226127), voyageNo);
        }
    }

    /// <summary>
    /// Runs before each print of a subscribed cell and sets its BackColor to a resolved named
    /// color, whatever the data. The cast requires the sender to be an XRControl.
    /// </summary>
    private void HighlightCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
        ((XRControl)sender).BackColor = InstanceHolder1343.GetNamedColor(StringTable2.StringResolver(32886));
    }

    /// <summary>
    /// Cell i gets the i-th bunker type, converted by awzg from its ToString text; cells past the
    /// sequence end get null, which clears their designed text. For example, three types fill
    /// headers 1 to 3 and blank 4 and 5, and a sixth type is ignored. Count and ElementAt each walk
    /// the sequence, so a lazy sequence is enumerated several times, and a null argument makes
    /// Count throw ArgumentNullException.
    /// </summary>
    private void SetFuelHeaders(System.Collections.Generic.IEnumerable<Jaldevo.Types.BunkerType> bunkerTypes)
    {
        this.fuelHeaderCell1.Text = System.Linq.Enumerable.Count(bunkerTypes) > 0 ? SelfHolder037.awzg(bunkerTypes.ElementAt(0).ToString()) : null;
        this.fuelHeaderCell2.Text = System.Linq.Enumerable.Count(bunkerTypes) > 1 ? SelfHolder037.awzg(bunkerTypes.ElementAt(1).ToString()) : null;
        this.fuelHeaderCell3.Text = System.Linq.Enumerable.Count(bunkerTypes) > 2 ? SelfHolder037.awzg(bunkerTypes.ElementAt(2).ToString()) : null;
        this.fuelHeaderCell4.Text = System.Linq.Enumerable.Count(bunkerTypes) > 3 ? SelfHolder037.awzg(bunkerTypes.ElementAt(3).ToString()) : null;
        this.fuelHeaderCell5.Text = System.Linq.Enumerable.Count(bunkerTypes) > 4 ? SelfHolder037.awzg(bunkerTypes.ElementAt(4).ToString()) : null;
    }

    /// <summary>
    /// A count of zero or less does nothing; column 0 to 4 maps to fuelCell1 to fuelCell5, and
    /// other columns fall to default and are ignored. Each call adds one more subscription, so
    /// repeating a column runs the handler twice.
    /// </summary>
    private void AttachFuelHighlight(int count, int column)
    {
        if (count > 0)
        {
            switch (column)
            {
                case 0:
                    this.fuelCell1.BeforePrint += new BeforePrintEventHandler(this.HighlightCell_BeforePrint);
                    break;
                case 1:
                    this.fuelCell2.BeforePrint += new BeforePrintEventHandler(this.HighlightCell_BeforePrint);
                    break;
                case 2:
                    this.fuelCell3.BeforePrint += new BeforePrintEventHandler(this.HighlightCell_BeforePrint);
                    break;
                case 3:
                    this.fuelCell4.BeforePrint += new BeforePrintEventHandler(this.HighlightCell_BeforePrint);
                    break;
                case 4:
                    this.fuelCell5.BeforePrint += new BeforePrintEventHandler(this.HighlightCell_BeforePrint);
                    break;
                default:
                    break;
            }

        }
    }

    protected override void Dispose(bool disposing)
    {
        // components is null if InitializeComponent never created it, hence the check.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates every control, calls BeginInit on each table, on the data source and on the report,
    /// then sets properties and wires the band tree. DetailReport holds Detail1 and DetailReport1
    /// to DetailReport4 at Level 0 to 3, which fixes their print order, and each of the four binds
    /// its own DataMember on voyageDataSource. EndInit then runs in the same order as BeginInit.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.topMargin = new TopMarginBand();
        this.bottomMargin = new BottomMarginBand();
        this.Detail = new DetailBand();
        this.summaryTable = new XRTable();
        this.summaryRow1 = new XRTableRow();
        this.summaryCell1 = new XRTableCell();
        this.summaryCell2 = new XRTableCell();
        this.summaryCell3 = new XRTableCell();
        this.summaryCell4 = new XRTableCell();
        this.summaryCell5 = new XRTableCell();
        this.summaryRow2 = new XRTableRow();
        this.summaryCell6 = new XRTableCell();
        this.summaryCell7 = new XRTableCell();
        this.summaryCell8 = new XRTableCell();
        this.summaryCell9 = new XRTableCell();
        this.summaryCell10 = new XRTableCell();
        this.xrLabel1 = new XRLabel();
        this.xrLabel2 = new XRLabel();
        this.xrLabel3 = new XRLabel();
        this.xrLabel4 = new XRLabel();
        this.xrLabel5 = new XRLabel();
        this.xrLabel6 = new XRLabel();
        this.xrLabel7 = new XRLabel();
        this.xrLabel8 = new XRLabel();
        this.xrPageInfo1 = new XRPageInfo();
        this.xrLabel9 = new XRLabel();
        this.DetailReport = new DetailReportBand();
        this.Detail1 = new DetailBand();
        this.DetailReport1 = new DetailReportBand();
        this.Detail2 = new DetailBand();
        this.xrTable1 = new XRTable();
        this.xrTableRow1 = new XRTableRow();
        this.xrTableCell1 = new XRTableCell();
        this.xrTableCell2 = new XRTableCell();
        this.xrTableCell3 = new XRTableCell();
        this.xrTableCell4 = new XRTableCell();
        this.xrTableCell5 = new XRTableCell();
        this.xrTableCell6 = new XRTableCell();
        this.xrTableCell7 = new XRTableCell();
        this.xrTableCell8 = new XRTableCell();
        this.ReportHeader1 = new ReportHeaderBand();
        this.xrLabel10 = new XRLabel();
        this.xrLabel11 = new XRLabel();
        this.xrLabel12 = new XRLabel();
        this.xrTable2 = new XRTable();
        this.xrTableRow2 = new XRTableRow();
        this.xrTableCell9 = new XRTableCell();
        this.xrTableCell10 = new XRTableCell();
        this.xrTableCell11 = new XRTableCell();
        this.xrTableCell12 = new XRTableCell();
        this.xrTableCell13 = new XRTableCell();
        this.xrTableCell14 = new XRTableCell();
        this.xrTableCell15 = new XRTableCell();
        this.xrTableCell16 = new XRTableCell();
        this.ReportFooter1 = new ReportFooterBand();
        this.xrLine1 = new XRLine();
        this.voyageDataSource = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
        this.DetailReport2 = new DetailReportBand();
        this.Detail3 = new DetailBand();
        this.xrTable3 = new XRTable();
        this.xrTableRow3 = new XRTableRow();
        this.xrTableCell17 = new XRTableCell();
        this.xrTableCell18 = new XRTableCell();
        this.xrTableCell19 = new XRTableCell();
        this.xrTableCell20 = new XRTableCell();
        this.xrTableCell21 = new XRTableCell();
        this.xrTableCell22 = new XRTableCell();
        this.xrTableCell23 = new XRTableCell();
        this.xrTableCell24 = new XRTableCell();
        this.ReportHeader2 = new ReportHeaderBand();
        this.xrLabel13 = new XRLabel();
        this.xrLabel14 = new XRLabel();
        this.xrLabel15 = new XRLabel();
        this.xrTable4 = new XRTable();
        this.xrTableRow4 = new XRTableRow();
        this.xrTableCell25 = new XRTableCell();
        this.xrTableCell26 = new XRTableCell();
        this.xrTableCell27 = new XRTableCell();
        this.xrTableCell28 = new XRTableCell();
        this.xrTableCell29 = new XRTableCell();
        this.xrTableCell30 = new XRTableCell();
        this.xrTableCell31 = new XRTableCell();
        this.xrTableCell32 = new XRTableCell();
        this.ReportFooter2 = new ReportFooterBand();
        this.xrLine2 = new XRLine();
        this.DetailReport3 = new DetailReportBand();
        this.Detail4 = new DetailBand();
        this.xrTable5 = new XRTable();
        this.xrTableRow5 = new XRTableRow();
        this.xrTableCell33 = new XRTableCell();
        this.xrTableCell34 = new XRTableCell();
        this.xrTableCell35 = new XRTableCell();
        this.xrTableCell36 = new XRTableCell();
        this.xrTableCell37 = new XRTableCell();
        this.xrTableCell38 = new XRTableCell();
        this.xrTableCell39 = new XRTableCell();
        this.xrTableCell40 = new XRTableCell();
        this.ReportHeader3 = new ReportHeaderBand();
        this.xrLabel16 = new XRLabel();
        this.xrLabel17 = new XRLabel();
        this.xrTable6 = new XRTable();
        this.xrTableRow6 = new XRTableRow();
        this.xrTableCell41 = new XRTableCell();
        this.xrTableCell42 = new XRTableCell();
        this.xrTableCell43 = new XRTableCell();
        this.xrTableCell44 = new XRTableCell();
        this.xrTableCell45 = new XRTableCell();
        this.xrTableCell46 = new XRTableCell();
        this.xrTableCell47 = new XRTableCell();
        this.xrTableCell48 = new XRTableCell();
        this.xrLabel18 = new XRLabel();
        this.ReportFooter3 = new ReportFooterBand();
        this.xrLine3 = new XRLine();
        this.DetailReport4 = new DetailReportBand();
        this.Detail5 = new DetailBand();
        this.xrTable7 = new XRTable();
        this.xrTableRow7 = new XRTableRow();
        this.xrTableCell49 = new XRTableCell();
        this.fuelCell1 = new XRTableCell();
        this.fuelCell2 = new XRTableCell();
        this.fuelCell3 = new XRTableCell();
        this.fuelCell4 = new XRTableCell();
        this.fuelCell5 = new XRTableCell();
        this.xrTableCell50 = new XRTableCell();
        this.xrTableCell51 = new XRTableCell();
        this.ReportHeader4 = new ReportHeaderBand();
        this.xrLabel19 = new XRLabel();
        this.xrTable8 = new XRTable();
        this.xrTableRow8 = new XRTableRow();
        this.xrTableCell52 = new XRTableCell();
        this.fuelHeaderCell1 = new XRTableCell();
        this.fuelHeaderCell2 = new XRTableCell();
        this.fuelHeaderCell3 = new XRTableCell();
        this.fuelHeaderCell4 = new XRTableCell();
        this.fuelHeaderCell5 = new XRTableCell();
        this.xrTableCell53 = new XRTableCell();
        this.xrTableCell54 = new XRTableCell();
        this.xrLabel20 = new XRLabel();
        this.xrLabel21 = new XRLabel();
        this.ReportFooter4 = new ReportFooterBand();
        this.xrLine4 = new XRLine();
        this.parameter1 = new DevExpress.XtraReports.Parameters.Parameter();
        this.parameter2 = new DevExpress.XtraReports.Parameters.Parameter();
        this.parameter3 = new DevExpress.XtraReports.Parameters.Parameter();
        this.parameter4 = new DevExpress.XtraReports.Parameters.Parameter();
        this.parameter5 = new DevExpress.XtraReports.Parameters.Parameter();
        this.xrControlStyle1 = new XRControlStyle();
        this.parameter6 = new DevExpress.XtraReports.Parameters.Parameter();
        this.parameter7 = new DevExpress.XtraReports.Parameters.Parameter();
        this.parameter8 = new DevExpress.XtraReports.Parameters.Parameter();
        ((System.ComponentModel.ISupportInitialize)(this.summaryTable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.voyageDataSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
        // 
        // topMargin
        // 
        this.topMargin.HeightF = ConstantProvider.ckzr(0);
        this.topMargin.Name = StringTable2.StringResolver(33441);
        // 
        // bottomMargin
        // 
        this.bottomMargin.HeightF = ConstantProvider.ckzr(0);
        this.bottomMargin.Name = StringTable2.StringResolver(33496);
        // 
        // Detail
        // 
        this.Detail.Controls.AddRange(new XRControl[] {
            this.summaryTable,
            this.xrLabel1,
            this.xrLabel2,
            this.xrLabel3,
            this.xrLabel4,
            this.xrLabel5,
            this.xrLabel6,
            this.xrLabel7,
            this.xrLabel8,
            this.xrPageInfo1,
            this.xrLabel9});
        this.Detail.HeightF = ConstantProvider.ckzr(218);
        this.Detail.Name = StringTable2.StringResolver(34395);
        // 
        // summaryTable
        // 
        this.summaryTable.Borders = (DevExpress.XtraPrinting.BorderSide)ConstantProvider.IntConstantProvider(44);
        this.summaryTable.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(34513), StringTable2.StringResolver(34541))});
        this.summaryTable.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(219), ConstantProvider.ckzr(220));
        this.summaryTable.Name = StringTable2.StringResolver(64799);
        this.summaryTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, ConstantProvider.ckzr(4));
        this.summaryTable.ProcessHiddenCellMode = (ProcessHiddenCellMode)ConstantProvider.IntConstantProvider(6);
        this.summaryTable.Rows.AddRange(new XRTableRow[] {
            this.summaryRow1,
            this.summaryRow2});
        this.summaryTable.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(203), ConstantProvider.ckzr(221));
        this.summaryTable.StylePriority.UseBorders = false;
        this.summaryTable.StylePriority.UsePadding = false;
        // 
        // summaryRow1
        // 
        this.summaryRow1.Cells.AddRange(new XRTableCell[] {
            this.summaryCell1,
            this.summaryCell2,
            this.summaryCell3,
            this.summaryCell4,
            this.summaryCell5});
        this.summaryRow1.Font = new DXFont(StringTable2.StringResolver(64807), ConstantProvider.ckzr(9));
        this.summaryRow1.Name = StringTable2.StringResolver(64863);
        this.summaryRow1.StylePriority.UseFont = false;
        this.summaryRow1.Weight = ConstantProvider.ScaledValueProvider(474);
        // 
        // summaryCell1
        // 
        this.summaryCell1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.summaryCell1.CanGrow = false;
        this.summaryCell1.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(64889)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64986), StringTable2.StringResolver(64969)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(60345), StringTable2.StringResolver(60365))});
        this.summaryCell1.Name = StringTable2.StringResolver(73824);
        this.summaryCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        this.summaryCell1.StylePriority.UseBorders = false;
        this.summaryCell1.StylePriority.UseTextAlignment = false;
        this.summaryCell1.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.summaryCell1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.summaryCell1.Weight = ConstantProvider.ScaledValueProvider(419);
        // 
        // summaryCell2
        // 
        this.summaryCell2.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.summaryCell2.CanGrow = false;
        this.summaryCell2.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(73878)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64986), StringTable2.StringResolver(73953))});
        this.summaryCell2.Name = StringTable2.StringResolver(74509);
        this.summaryCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        this.summaryCell2.StylePriority.UseBorders = false;
        this.summaryCell2.StylePriority.UseTextAlignment = false;
        this.summaryCell2.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.summaryCell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.summaryCell2.Weight = ConstantProvider.ScaledValueProvider(419);
        // 
        // summaryCell3
        // 
        this.summaryCell3.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.summaryCell3.CanGrow = false;
        this.summaryCell3.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(74648)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64986), StringTable2.StringResolver(74686)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(60345), StringTable2.StringResolver(74341))});
        this.summaryCell3.Name = StringTable2.StringResolver(74410);
        this.summaryCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        this.summaryCell3.StylePriority.UseBorders = false;
        this.summaryCell3.StylePriority.UseTextAlignment = false;
        this.summaryCell3.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.summaryCell3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.summaryCell3.Weight = ConstantProvider.ScaledValueProvider(419);
        // 
        // summaryCell4
        // 
        this.summaryCell4.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.summaryCell4.CanGrow = false;
        this.summaryCell4.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(75059)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64986), StringTable2.StringResolver(75133)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(60345), StringTable2.StringResolver(69176))});
        this.summaryCell4.Name = StringTable2.StringResolver(65796);
        this.summaryCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        this.summaryCell4.StylePriority.UseBorders = false;
        this.summaryCell4.StylePriority.UseTextAlignment = false;
        this.summaryCell4.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.summaryCell4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.summaryCell4.Weight = ConstantProvider.ScaledValueProvider(419);
        // 
        // summaryCell5
        // 
        this.summaryCell5.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.summaryCell5.Multiline = true;
        this.summaryCell5.Name = StringTable2.StringResolver(65896);
        this.summaryCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        this.summaryCell5.StylePriority.UseBorders = false;
        this.summaryCell5.StylePriority.UseTextAlignment = false;
        this.summaryCell5.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.summaryCell5.Weight = ConstantProvider.ScaledValueProvider(420);
        // 
        // summaryRow2
        // 
        this.summaryRow2.Cells.AddRange(new XRTableCell[] {
            this.summaryCell6,
            this.summaryCell7,
            this.summaryCell8,
            this.summaryCell9,
            this.summaryCell10});
        this.summaryRow2.Name = StringTable2.StringResolver(65950);
        this.summaryRow2.Weight = ConstantProvider.ScaledValueProvider(475);
        // 
        // summaryCell6
        // 
        this.summaryCell6.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.summaryCell6.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64986), StringTable2.StringResolver(64969)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(60345), StringTable2.StringResolver(60365))});
        this.summaryCell6.Multiline = true;
        this.summaryCell6.Name = StringTable2.StringResolver(65967);
        this.summaryCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        this.summaryCell6.StylePriority.UseBorders = false;
        this.summaryCell6.Weight = ConstantProvider.ScaledValueProvider(419);
        // 
        // summaryCell7
        // 
        this.summaryCell7.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.summaryCell7.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64986), StringTable2.StringResolver(73953))});
        this.summaryCell7.Multiline = true;
        this.summaryCell7.Name = StringTable2.StringResolver(65993);
        this.summaryCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        this.summaryCell7.StylePriority.UseBorders = false;
        this.summaryCell7.Weight = ConstantProvider.ScaledValueProvider(419);
        // 
        // summaryCell8
        // 
        this.summaryCell8.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.summaryCell8.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64986), StringTable2.StringResolver(74686)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(60345), StringTable2.StringResolver(65634))});
        this.summaryCell8.Multiline = true;
        this.summaryCell8.Name = StringTable2.StringResolver(65776);
        this.summaryCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        this.summaryCell8.StylePriority.UseBorders = false;
        this.summaryCell8.Weight = ConstantProvider.ScaledValueProvider(419);
        // 
        // summaryCell9
        // 
        this.summaryCell9.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.summaryCell9.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64986), StringTable2.StringResolver(75133)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(60345), StringTable2.StringResolver(66329))});
        this.summaryCell9.Multiline = true;
        this.summaryCell9.Name = StringTable2.StringResolver(66486);
        this.summaryCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        this.summaryCell9.StylePriority.UseBorders = false;
        this.summaryCell9.Weight = ConstantProvider.ScaledValueProvider(419);
        // 
        // summaryCell10
        // 
        this.summaryCell10.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.summaryCell10.Multiline = true;
        this.summaryCell10.Name = StringTable2.StringResolver(66468);
        this.summaryCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        this.summaryCell10.StylePriority.UseBorders = false;
        this.summaryCell10.Weight = ConstantProvider.ScaledValueProvider(420);
        // 
        // xrLabel1
        // 
        this.xrLabel1.Font = new DXFont(StringTable2.StringResolver(64807), ConstantProvider.ckzr(28), DXFontStyle.Bold);
        this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(3), ConstantProvider.ckzr(1459));
        this.xrLabel1.Multiline = true;
        this.xrLabel1.Name = StringTable2.StringResolver(66864);
        this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        this.xrLabel1.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(223), ConstantProvider.ckzr(153));
        this.xrLabel1.StylePriority.UseFont = false;
        this.xrLabel1.Text = StringTable2.StringResolver(66934);
        // 
        // xrLabel2
        // 
        this.xrLabel2.Font = new DXFont(StringTable2.StringResolver(64807), ConstantProvider.ckzr(28), DXFontStyle.Bold);
        this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(3), ConstantProvider.ckzr(1191));
        this.xrLabel2.Multiline = true;
        this.xrLabel2.Name = StringTable2.StringResolver(67001);
        this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        this.xrLabel2.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(223), ConstantProvider.ckzr(153));
        this.xrLabel2.StylePriority.UseFont = false;
        this.xrLabel2.Text = StringTable2.StringResolver(66976);
        // 
        // xrLabel3
        // 
        this.xrLabel3.Font = new DXFont(StringTable2.StringResolver(64807), ConstantProvider.ckzr(28), DXFontStyle.Bold);
        this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(3), ConstantProvider.ckzr(1460));
        this.xrLabel3.Multiline = true;
        this.xrLabel3.Name = StringTable2.StringResolver(67014);
        this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        this.xrLabel3.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(223), ConstantProvider.ckzr(153));
        this.xrLabel3.StylePriority.UseFont = false;
        this.xrLabel3.Text = StringTable2.StringResolver(67017);
        // 
        // xrLabel4
        // 
        this.xrLabel4.Font = new DXFont(StringTable2.StringResolver(64807), ConstantProvider.ckzr(28), DXFontStyle.Bold);
        this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(3), ConstantProvider.ckzr(223));
        this.xrLabel4.Multiline = true;
        this.xrLabel4.Name = StringTable2.StringResolver(66615);
        this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        this.xrLabel4.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(223), ConstantProvider.ckzr(153));
        this.xrLabel4.StylePriority.UseFont = false;
        this.xrLabel4.Text = StringTable2.StringResolver(66775);
        // 
        // xrLabel5
        // 
        this.xrLabel5.CanGrow = false;
        this.xrLabel5.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(66759))});
        this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(223), ConstantProvider.ckzr(1189));
        this.xrLabel5.Name = StringTable2.StringResolver(97565);
        this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        this.xrLabel5.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(228), ConstantProvider.ckzr(153));
        this.xrLabel5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // xrLabel6
        // 
        this.xrLabel6.CanGrow = false;
        this.xrLabel6.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(97606))});
        this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(223), ConstantProvider.ckzr(1461));
        this.xrLabel6.Name = StringTable2.StringResolver(97688);
        this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        this.xrLabel6.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(228), ConstantProvider.ckzr(153));
        this.xrLabel6.Text = StringTable2.StringResolver(97729);
        this.xrLabel6.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // xrLabel7
        // 
        this.xrLabel7.CanGrow = false;
        this.xrLabel7.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(97305))});
        this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(223), ConstantProvider.ckzr(1191));
        this.xrLabel7.Name = StringTable2.StringResolver(97454);
        this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        this.xrLabel7.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(228), ConstantProvider.ckzr(153));
        this.xrLabel7.Text = StringTable2.StringResolver(97729);
        this.xrLabel7.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // xrLabel8
        // 
        this.xrLabel8.CanGrow = false;
        this.xrLabel8.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(97506))});
        this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(223), ConstantProvider.ckzr(1462));
        this.xrLabel8.Name = StringTable2.StringResolver(98102);
        this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        this.xrLabel8.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(228), ConstantProvider.ckzr(153));
        this.xrLabel8.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // 
        // xrPageInfo1
        // 
        this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(231), ConstantProvider.ckzr(15));
        this.xrPageInfo1.Name = StringTable2.StringResolver(98089);
        this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        this.xrPageInfo1.PageInfo = (DevExpress.XtraPrinting.PageInfo)ConstantProvider.IntConstantProvider(33);
        this.xrPageInfo1.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(158), ConstantProvider.ckzr(120));
        this.xrPageInfo1.StylePriority.UseTextAlignment = false;
        this.xrPageInfo1.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.xrPageInfo1.TextFormatString = StringTable2.StringResolver(85669);
        // 
        // xrLabel9
        // 
        this.xrLabel9.Font = new DXFont(StringTable2.StringResolver(64807), ConstantProvider.ckzr(2), DXFontStyle.Bold | DXFontStyle.Underline);
        this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(3), ConstantProvider.ckzr(3));
        this.xrLabel9.Multiline = true;
        this.xrLabel9.Name = StringTable2.StringResolver(85713);
        this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        this.xrLabel9.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(121), ConstantProvider.ckzr(15));
        this.xrLabel9.StylePriority.UseFont = false;
        this.xrLabel9.StylePriority.UseTextAlignment = false;
        this.xrLabel9.Text = StringTable2.StringResolver(85706);
        this.xrLabel9.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(32);
        // 
        // DetailReport
        // 
        this.DetailReport.Bands.AddRange(new Band[] {
            this.Detail1,
            this.DetailReport1,
            this.DetailReport2,
            this.DetailReport3,
            this.DetailReport4});
        this.DetailReport.DataSource = this.voyageDataSource;
        this.DetailReport.Level = 0;
        this.DetailReport.Name = StringTable2.StringResolver(85742);
        // 
        // Detail1
        // 
        this.Detail1.HeightF = ConstantProvider.ckzr(3);
        this.Detail1.Name = StringTable2.StringResolver(82205);
        // 
        // DetailReport1
        // 
        this.DetailReport1.Bands.AddRange(new Band[] {
            this.Detail2,
            this.ReportHeader1,
            this.ReportFooter1});
        this.DetailReport1.DataMember = StringTable2.StringResolver(82238);
        this.DetailReport1.DataSource = this.voyageDataSource;
        this.DetailReport1.Level = 0;
        this.DetailReport1.Name = StringTable2.StringResolver(82266);
        // 
        // Detail2
        // 
        this.Detail2.Controls.AddRange(new XRControl[] {
            this.xrTable1});
        this.Detail2.HeightF = ConstantProvider.ckzr(153);
        this.Detail2.Name = StringTable2.StringResolver(82302);
        // 
        // xrTable1
        // 
        this.xrTable1.Font = new DXFont(StringTable2.StringResolver(64807), ConstantProvider.ckzr(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringTable2.StringResolver(82329), (byte)0)});
        this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(155), ConstantProvider.ckzr(3));
        this.xrTable1.Name = StringTable2.StringResolver(82360);
        this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(8));
        this.xrTable1.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow1});
        this.xrTable1.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(1193), ConstantProvider.ckzr(153));
        this.xrTable1.StylePriority.UseFont = false;
        this.xrTable1.StylePriority.UseTextAlignment = false;
        this.xrTable1.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(89);
        // 
        // xrTableRow1
        // 
        this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3,
            this.xrTableCell4,
            this.xrTableCell5,
            this.xrTableCell6,
            this.xrTableCell7,
            this.xrTableCell8});
        this.xrTableRow1.Name = StringTable2.StringResolver(82339);
        this.xrTableRow1.StylePriority.UsePadding = false;
        this.xrTableRow1.StylePriority.UseTextAlignment = false;
        this.xrTableRow1.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell1
        // 
        this.xrTableCell1.CanGrow = false;
        this.xrTableCell1.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(82376)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(81941), StringTable2.StringResolver(110801))});
        this.xrTableCell1.Font = new DXFont(StringTable2.StringResolver(64807), ConstantProvider.ckzr(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringTable2.StringResolver(82329), (byte)0)});
        this.xrTableCell1.Name = StringTable2.StringResolver(111382);
        this.xrTableCell1.StylePriority.UseFont = false;
        this.xrTableCell1.Text = StringTable2.StringResolver(111469);
        this.xrTableCell1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell1.Weight = ConstantProvider.ScaledValueProvider(9);
        this.xrTableCell1.BeforePrint += new BeforePrintEventHandler(this.HighlightCell_BeforePrint);
        // 
        // xrTableCell2
        // 
        this.xrTableCell2.CanGrow = false;
        this.xrTableCell2.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(111587)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(81941), StringTable2.StringResolver(110801))});
        this.xrTableCell2.Name = StringTable2.StringResolver(111130);
        this.xrTableCell2.Text = StringTable2.StringResolver(112035);
        this.xrTableCell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell2.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell3
        // 
        this.xrTableCell3.CanGrow = false;
        this.xrTableCell3.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(142047)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(81941), StringTable2.StringResolver(110801))});
        this.xrTableCell3.Name = StringTable2.StringResolver(142667);
        this.xrTableCell3.Text = StringTable2.StringResolver(142691);
        this.xrTableCell3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell3.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell4
        // 
        this.xrTableCell4.CanGrow = false;
        this.xrTableCell4.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(142802)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(81941), StringTable2.StringResolver(110801))});
        this.xrTableCell4.Name = StringTable2.StringResolver(142419);
        this.xrTableCell4.Text = StringTable2.StringResolver(140517);
        this.xrTableCell4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell4.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell5
        // 
        this.xrTableCell5.CanGrow = false;
        this.xrTableCell5.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(141056)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(81941), StringTable2.StringResolver(110801))});
        this.xrTableCell5.Name = StringTable2.StringResolver(141147);
        this.xrTableCell5.Text = StringTable2.StringResolver(140878);
        this.xrTableCell5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell5.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell6
        // 
        this.xrTableCell6.CanGrow = false;
        this.xrTableCell6.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(141017)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(81941), StringTable2.StringResolver(110801))});
        this.xrTableCell6.Name = StringTable2.StringResolver(137449);
        this.xrTableCell6.Text = StringTable2.StringResolver(133144);
        this.xrTableCell6.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell6.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell7
        // 
        this.xrTableCell7.CanGrow = false;
        this.xrTableCell7.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(133279)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(81941), StringTable2.StringResolver(110801))});
        this.xrTableCell7.Name = StringTable2.StringResolver(133290);
        this.xrTableCell7.Text = StringTable2.StringResolver(133336);
        this.xrTableCell7.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell7.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell8
        // 
        this.xrTableCell8.CanGrow = false;
        this.xrTableCell8.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(133902)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(81941), StringTable2.StringResolver(110801))});
        this.xrTableCell8.Name = StringTable2.StringResolver(134076);
        this.xrTableCell8.Text = StringTable2.StringResolver(134103);
        this.xrTableCell8.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell8.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // ReportHeader1
        // 
        this.ReportHeader1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.ReportHeader1.Controls.AddRange(new XRControl[] {
            this.xrLabel10,
            this.xrLabel11,
            this.xrLabel12,
            this.xrTable2});
        this.ReportHeader1.HeightF = ConstantProvider.ckzr(104);
        this.ReportHeader1.Name = StringTable2.StringResolver(133649);
        this.ReportHeader1.StylePriority.UseBorders = false;
        // 
        // xrLabel10
        // 
        this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel10.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(131382))});
        this.xrLabel10.Font = new DXFont(StringTable2.StringResolver(64807), ConstantProvider.ckzr(28), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringTable2.StringResolver(82329), (byte)0)});
        this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(1194), ConstantProvider.ckzr(259));
        this.xrLabel10.Multiline = true;
        this.xrLabel10.Name = StringTable2.StringResolver(131413);
        this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        this.xrLabel10.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(1195), ConstantProvider.ckzr(122));
        this.xrLabel10.StylePriority.UseBorders = false;
        this.xrLabel10.StylePriority.UseFont = false;
        this.xrLabel10.TextFormatString = StringTable2.StringResolver(131423);
        // 
        // xrLabel11
        // 
        this.xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel11.Font = new DXFont(StringTable2.StringResolver(64807), ConstantProvider.ckzr(28), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringTable2.StringResolver(82329), (byte)0)});
        this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(1196), ConstantProvider.ckzr(259));
        this.xrLabel11.Multiline = true;
        this.xrLabel11.Name = StringTable2.StringResolver(131433);
        this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        this.xrLabel11.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(1197), ConstantProvider.ckzr(122));
        this.xrLabel11.StylePriority.UseBorders = false;
        this.xrLabel11.StylePriority.UseFont = false;
        this.xrLabel11.Text = StringTable2.StringResolver(131457);
        // 
        // xrLabel12
        // 
        this.xrLabel12.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel12.Font = new DXFont(StringTable2.StringResolver(64807), ConstantProvider.ckzr(28), DXFontStyle.Bold);
        this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(155), ConstantProvider.ckzr(12));
        this.xrLabel12.Multiline = true;
        this.xrLabel12.Name = StringTable2.StringResolver(131084);
        this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        this.xrLabel12.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(1198), ConstantProvider.ckzr(122));
        this.xrLabel12.StylePriority.UseBorders = false;
        this.xrLabel12.StylePriority.UseFont = false;
        this.xrLabel12.Text = StringTable2.StringResolver(131126);
        // 
        // xrTable2
        // 
        this.xrTable2.Font = new DXFont(StringTable2.StringResolver(64807), ConstantProvider.ckzr(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringTable2.StringResolver(82329), (byte)0)});
        this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(155), ConstantProvider.ckzr(7));
        this.xrTable2.Name = StringTable2.StringResolver(131252);
        this.xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(8));
        this.xrTable2.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow2});
        this.xrTable2.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(1193), ConstantProvider.ckzr(583));
        this.xrTable2.StylePriority.UseFont = false;
        this.xrTable2.StylePriority.UseTextAlignment = false;
        this.xrTable2.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(32);
        // 
        // xrTableRow2
        // 
        this.xrTableRow2.BackColor = System.Drawing.Color.FromArgb(ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119));
        this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell9,
            this.xrTableCell10,
            this.xrTableCell11,
            this.xrTableCell12,
            this.xrTableCell13,
            this.xrTableCell14,
            this.xrTableCell15,
            this.xrTableCell16});
        this.xrTableRow2.Name = StringTable2.StringResolver(131240);
        this.xrTableRow2.StylePriority.UseBackColor = false;
        this.xrTableRow2.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell9
        // 
        this.xrTableCell9.Multiline = true;
        this.xrTableCell9.Name = StringTable2.StringResolver(111469);
        this.xrTableCell9.Text = StringTable2.StringResolver(131126);
        this.xrTableCell9.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell10
        // 
        this.xrTableCell10.Multiline = true;
        this.xrTableCell10.Name = StringTable2.StringResolver(112035);
        this.xrTableCell10.Text = StringTable2.StringResolver(131834);
        this.xrTableCell10.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell11
        // 
        this.xrTableCell11.Multiline = true;
        this.xrTableCell11.Name = StringTable2.StringResolver(142691);
        this.xrTableCell11.Text = StringTable2.StringResolver(132428);
        this.xrTableCell11.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell12
        // 
        this.xrTableCell12.Multiline = true;
        this.xrTableCell12.Name = StringTable2.StringResolver(140517);
        this.xrTableCell12.Text = StringTable2.StringResolver(163594);
        this.xrTableCell12.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell13
        // 
        this.xrTableCell13.Multiline = true;
        this.xrTableCell13.Name = StringTable2.StringResolver(140878);
        this.xrTableCell13.Text = StringTable2.StringResolver(163705);
        this.xrTableCell13.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell14
        // 
        this.xrTableCell14.Multiline = true;
        this.xrTableCell14.Name = StringTable2.StringResolver(133144);
        this.xrTableCell14.Text = StringTable2.StringResolver(163723);
        this.xrTableCell14.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell15
        // 
        this.xrTableCell15.Multiline = true;
        this.xrTableCell15.Name = StringTable2.StringResolver(133336);
        this.xrTableCell15.Text = StringTable2.StringResolver(163827);
        this.xrTableCell15.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell16
        // 
        this.xrTableCell16.Multiline = true;
        this.xrTableCell16.Name = StringTable2.StringResolver(134103);
        this.xrTableCell16.Text = StringTable2.StringResolver(163812);
        this.xrTableCell16.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // ReportFooter1
        // 
        this.ReportFooter1.Controls.AddRange(new XRControl[] {
            this.xrLine1});
        this.ReportFooter1.HeightF = ConstantProvider.ckzr(116);
        this.ReportFooter1.Name = StringTable2.StringResolver(163329);
        // 
        // xrLine1
        // 
        this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(155), ConstantProvider.ckzr(3));
        this.xrLine1.Name = StringTable2.StringResolver(163361);
        this.xrLine1.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(1193), ConstantProvider.ckzr(116));
        // 
        // voyageDataSource
        // 
        this.voyageDataSource.DataSource = typeof(Jaldevo.Tramper.ViewModel.Estimation.VoyageAnalysisVM);
        this.voyageDataSource.Name = StringTable2.StringResolver(163507);
        // 
        // DetailReport2
        // 
        this.DetailReport2.Bands.AddRange(new Band[] {
            this.Detail3,
            this.ReportHeader2,
            this.ReportFooter2});
        this.DetailReport2.DataMember = StringTable2.StringResolver(160039);
        this.DetailReport2.DataSource = this.voyageDataSource;
        this.DetailReport2.Level = 1;
        this.DetailReport2.Name = StringTable2.StringResolver(160080);
        // 
        // Detail3
        // 
        this.Detail3.Controls.AddRange(new XRControl[] {
            this.xrTable3});
        this.Detail3.HeightF = ConstantProvider.ckzr(153);
        this.Detail3.Name = StringTable2.StringResolver(161577);
        // 
        // xrTable3
        // 
        this.xrTable3.Font = new DXFont(StringTable2.StringResolver(64807), ConstantProvider.ckzr(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringTable2.StringResolver(82329), (byte)0)});
        this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(155), ConstantProvider.ckzr(3));
        this.xrTable3.Name = StringTable2.StringResolver(161677);
        this.xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(8));
        this.xrTable3.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow3});
        this.xrTable3.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(1193), ConstantProvider.ckzr(153));
        this.xrTable3.StylePriority.UseFont = false;
        this.xrTable3.StylePriority.UseTextAlignment = false;
        this.xrTable3.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(89);
        // 
        // xrTableRow3
        // 
        this.xrTableRow3.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell17,
            this.xrTableCell18,
            this.xrTableCell19,
            this.xrTableCell20,
            this.xrTableCell21,
            this.xrTableCell22,
            this.xrTableCell23,
            this.xrTableCell24});
        this.xrTableRow3.Name = StringTable2.StringResolver(161727);
        this.xrTableRow3.StylePriority.UsePadding = false;
        this.xrTableRow3.StylePriority.UseTextAlignment = false;
        this.xrTableRow3.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell17
        // 
        this.xrTableCell17.CanGrow = false;
        this.xrTableCell17.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(82376)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(81941), StringTable2.StringResolver(110801))});
        this.xrTableCell17.Name = StringTable2.StringResolver(161511);
        this.xrTableCell17.Text = StringTable2.StringResolver(111469);
        this.xrTableCell17.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell17.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell18
        // 
        this.xrTableCell18.CanGrow = false;
        this.xrTableCell18.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(111587)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(81941), StringTable2.StringResolver(110801))});
        this.xrTableCell18.Name = StringTable2.StringResolver(159333);
        this.xrTableCell18.Text = StringTable2.StringResolver(112035);
        this.xrTableCell18.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell18.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell19
        // 
        this.xrTableCell19.CanGrow = false;
        this.xrTableCell19.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(142047)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(81941), StringTable2.StringResolver(110801))});
        this.xrTableCell19.Name = StringTable2.StringResolver(155946);
        this.xrTableCell19.Text = StringTable2.StringResolver(142691);
        this.xrTableCell19.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell19.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell20
        // 
        this.xrTableCell20.CanGrow = false;
        this.xrTableCell20.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(142802)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(81941), StringTable2.StringResolver(110801))});
        this.xrTableCell20.Font = new DXFont(StringTable2.StringResolver(64807), ConstantProvider.ckzr(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringTable2.StringResolver(82329), (byte)0)});
        this.xrTableCell20.Name = StringTable2.StringResolver(155719);
        this.xrTableCell20.StylePriority.UseFont = false;
        this.xrTableCell20.Text = StringTable2.StringResolver(140517);
        this.xrTableCell20.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell20.Weight = ConstantProvider.ScaledValueProvider(9);
        this.xrTableCell20.BeforePrint += new BeforePrintEventHandler(this.HighlightCell_BeforePrint);
        // 
        // xrTableCell21
        // 
        this.xrTableCell21.CanGrow = false;
        this.xrTableCell21.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(141056)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(81941), StringTable2.StringResolver(110801))});
        this.xrTableCell21.Font = new DXFont(StringTable2.StringResolver(64807), ConstantProvider.ckzr(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringTable2.StringResolver(82329), (byte)0)});
        this.xrTableCell21.Name = StringTable2.StringResolver(156544);
        this.xrTableCell21.StylePriority.UseFont = false;
        this.xrTableCell21.Text = StringTable2.StringResolver(140878);
        this.xrTableCell21.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell21.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell22
        // 
        this.xrTableCell22.CanGrow = false;
        this.xrTableCell22.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(141017)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(81941), StringTable2.StringResolver(110801))});
        this.xrTableCell22.Name = StringTable2.StringResolver(157227);
        this.xrTableCell22.Text = StringTable2.StringResolver(133144);
        this.xrTableCell22.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell22.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell23
        // 
        this.xrTableCell23.CanGrow = false;
        this.xrTableCell23.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(133279)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(81941), StringTable2.StringResolver(110801))});
        this.xrTableCell23.Name = StringTable2.StringResolver(153966);
        this.xrTableCell23.Text = StringTable2.StringResolver(133336);
        this.xrTableCell23.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell23.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell24
        // 
        this.xrTableCell24.CanGrow = false;
        this.xrTableCell24.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(133902)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(81941), StringTable2.StringResolver(110801))});
        this.xrTableCell24.Name = StringTable2.StringResolver(154569);
        this.xrTableCell24.Text = StringTable2.StringResolver(134103);
        this.xrTableCell24.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell24.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // ReportHeader2
        // 
        this.ReportHeader2.Controls.AddRange(new XRControl[] {
            this.xrLabel13,
            this.xrLabel14,
            this.xrLabel15,
            this.xrTable4});
        this.ReportHeader2.HeightF = ConstantProvider.ckzr(104);
        this.ReportHeader2.Name = StringTable2.StringResolver(154168);
        // 
        // xrLabel13
        // 
        this.xrLabel13.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel13.Font = new DXFont(StringTable2.StringResolver(64807), ConstantProvider.ckzr(28), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringTable2.StringResolver(82329), (byte)0)});
        this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(1196), ConstantProvider.ckzr(259));
        this.xrLabel13.Multiline = true;
        this.xrLabel13.Name = StringTable2.StringResolver(155062);
        this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        this.xrLabel13.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(1197), ConstantProvider.ckzr(122));
        this.xrLabel13.StylePriority.UseBorders = false;
        this.xrLabel13.StylePriority.UseFont = false;
        this.xrLabel13.Text = StringTable2.StringResolver(131457);
        // 
        // xrLabel14
        // 
        this.xrLabel14.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel14.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(154828))});
        this.xrLabel14.Font = new DXFont(StringTable2.StringResolver(64807), ConstantProvider.ckzr(28), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringTable2.StringResolver(82329), (byte)0)});
        this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(1194), ConstantProvider.ckzr(259));
        this.xrLabel14.Multiline = true;
        this.xrLabel14.Name = StringTable2.StringResolver(155464);
        this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        this.xrLabel14.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(1195), ConstantProvider.ckzr(122));
        this.xrLabel14.StylePriority.UseBorders = false;
        this.xrLabel14.StylePriority.UseFont = false;
        this.xrLabel14.TextFormatString = StringTable2.StringResolver(131423);
        // 
        // xrLabel15
        // 
        this.xrLabel15.Font = new DXFont(StringTable2.StringResolver(64807), ConstantProvider.ckzr(28), DXFontStyle.Bold);
        this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(1199), ConstantProvider.ckzr(1200));
        this.xrLabel15.Multiline = true;
        this.xrLabel15.Name = StringTable2.StringResolver(155217);
        this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        this.xrLabel15.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(1198), ConstantProvider.ckzr(122));
        this.xrLabel15.StylePriority.UseFont = false;
        this.xrLabel15.Text = StringTable2.StringResolver(152022);
        // 
        // xrTable4
        // 
        this.xrTable4.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTable4.Font = new DXFont(StringTable2.StringResolver(64807), ConstantProvider.ckzr(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringTable2.StringResolver(82329), (byte)0)});
        this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(155), ConstantProvider.ckzr(7));
        this.xrTable4.Name = StringTable2.StringResolver(151577);
        this.xrTable4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(8));
        this.xrTable4.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow4});
        this.xrTable4.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(1193), ConstantProvider.ckzr(583));
        this.xrTable4.StylePriority.UseBorders = false;
        this.xrTable4.StylePriority.UseFont = false;
        this.xrTable4.StylePriority.UseTextAlignment = false;
        this.xrTable4.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(32);
        // 
        // xrTableRow4
        // 
        this.xrTableRow4.BackColor = System.Drawing.Color.FromArgb(ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119));
        this.xrTableRow4.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell25,
            this.xrTableCell26,
            this.xrTableCell27,
            this.xrTableCell28,
            this.xrTableCell29,
            this.xrTableCell30,
            this.xrTableCell31,
            this.xrTableCell32});
        this.xrTableRow4.Name = StringTable2.StringResolver(151635);
        this.xrTableRow4.StylePriority.UseBackColor = false;
        this.xrTableRow4.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell25
        // 
        this.xrTableCell25.Multiline = true;
        this.xrTableCell25.Name = StringTable2.StringResolver(151681);
        this.xrTableCell25.Text = StringTable2.StringResolver(131126);
        this.xrTableCell25.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell26
        // 
        this.xrTableCell26.Multiline = true;
        this.xrTableCell26.Name = StringTable2.StringResolver(150524);
        this.xrTableCell26.Text = StringTable2.StringResolver(131834);
        this.xrTableCell26.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell27
        // 
        this.xrTableCell27.Multiline = true;
        this.xrTableCell27.Name = StringTable2.StringResolver(150111);
        this.xrTableCell27.Text = StringTable2.StringResolver(132428);
        this.xrTableCell27.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell28
        // 
        this.xrTableCell28.Multiline = true;
        this.xrTableCell28.Name = StringTable2.StringResolver(150193);
        this.xrTableCell28.Text = StringTable2.StringResolver(163594);
        this.xrTableCell28.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell29
        // 
        this.xrTableCell29.Multiline = true;
        this.xrTableCell29.Name = StringTable2.StringResolver(150843);
        this.xrTableCell29.Text = StringTable2.StringResolver(163705);
        this.xrTableCell29.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell30
        // 
        this.xrTableCell30.Multiline = true;
        this.xrTableCell30.Name = StringTable2.StringResolver(150943);
        this.xrTableCell30.Text = StringTable2.StringResolver(163723);
        this.xrTableCell30.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell31
        // 
        this.xrTableCell31.Multiline = true;
        this.xrTableCell31.Name = StringTable2.StringResolver(150663);
        this.xrTableCell31.Text = StringTable2.StringResolver(163827);
        this.xrTableCell31.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell32
        // 
        this.xrTableCell32.Multiline = true;
        this.xrTableCell32.Name = StringTable2.StringResolver(150721);
        this.xrTableCell32.Text = StringTable2.StringResolver(163812);
        this.xrTableCell32.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // ReportFooter2
        // 
        this.ReportFooter2.Controls.AddRange(new XRControl[] {
            this.xrLine2});
        this.ReportFooter2.HeightF = ConstantProvider.ckzr(116);
        this.ReportFooter2.Name = StringTable2.StringResolver(151329);
        // 
        // xrLine2
        // 
        this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(155), ConstantProvider.ckzr(3));
        this.xrLine2.Name = StringTable2.StringResolver(151392);
        this.xrLine2.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(1193), ConstantProvider.ckzr(116));
        // 
        // DetailReport3
        // 
        this.DetailReport3.Bands.AddRange(new Band[] {
            this.Detail4,
            this.ReportHeader3,
            this.ReportFooter3});
        this.DetailReport3.DataMember = StringTable2.StringResolver(149333);
        this.DetailReport3.DataSource = this.voyageDataSource;
        this.DetailReport3.Level = 2;
        this.DetailReport3.Name = StringTable2.StringResolver(149452);
        // 
        // Detail4
        // 
        this.Detail4.Controls.AddRange(new XRControl[] {
            this.xrTable5});
        this.Detail4.HeightF = ConstantProvider.ckzr(153);
        this.Detail4.Name = StringTable2.StringResolver(149052);
        // 
        // xrTable5
        // 
        this.xrTable5.Font = new DXFont(StringTable2.StringResolver(64807), ConstantProvider.ckzr(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringTable2.StringResolver(82329), (byte)0)});
        this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(155), ConstantProvider.ckzr(3));
        this.xrTable5.Name = StringTable2.StringResolver(149143);
        this.xrTable5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(8));
        this.xrTable5.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow5});
        this.xrTable5.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(1193), ConstantProvider.ckzr(153));
        this.xrTable5.StylePriority.UseFont = false;
        this.xrTable5.StylePriority.UseTextAlignment = false;
        this.xrTable5.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(89);
        // 
        // xrTableRow5
        // 
        this.xrTableRow5.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell33,
            this.xrTableCell34,
            this.xrTableCell35,
            this.xrTableCell36,
            this.xrTableCell37,
            this.xrTableCell38,
            this.xrTableCell39,
            this.xrTableCell40});
        this.xrTableRow5.Name = StringTable2.StringResolver(149207);
        this.xrTableRow5.StylePriority.UsePadding = false;
        this.xrTableRow5.StylePriority.UseTextAlignment = false;
        this.xrTableRow5.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell33
        // 
        this.xrTableCell33.CanGrow = false;
        this.xrTableCell33.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(82376)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(81941), StringTable2.StringResolver(110801))});
        this.xrTableCell33.Name = StringTable2.StringResolver(178376);
        this.xrTableCell33.Text = StringTable2.StringResolver(111469);
        this.xrTableCell33.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell33.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell34
        // 
        this.xrTableCell34.CanGrow = false;
        this.xrTableCell34.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(111587)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(81941), StringTable2.StringResolver(110801))});
        this.xrTableCell34.Font = new DXFont(StringTable2.StringResolver(64807), ConstantProvider.ckzr(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringTable2.StringResolver(82329), (byte)0)});
        this.xrTableCell34.Name = StringTable2.StringResolver(179989);
        this.xrTableCell34.StylePriority.UseFont = false;
        this.xrTableCell34.Text = StringTable2.StringResolver(112035);
        this.xrTableCell34.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell34.Weight = ConstantProvider.ScaledValueProvider(9);
        this.xrTableCell34.BeforePrint += new BeforePrintEventHandler(this.HighlightCell_BeforePrint);
        // 
        // xrTableCell35
        // 
        this.xrTableCell35.CanGrow = false;
        this.xrTableCell35.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(142047)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(81941), StringTable2.StringResolver(110801))});
        this.xrTableCell35.Name = StringTable2.StringResolver(176615);
        this.xrTableCell35.Text = StringTable2.StringResolver(142691);
        this.xrTableCell35.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell35.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell36
        // 
        this.xrTableCell36.CanGrow = false;
        this.xrTableCell36.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(142802)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(81941), StringTable2.StringResolver(110801))});
        this.xrTableCell36.Name = StringTable2.StringResolver(177150);
        this.xrTableCell36.Text = StringTable2.StringResolver(140517);
        this.xrTableCell36.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell36.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell37
        // 
        this.xrTableCell37.CanGrow = false;
        this.xrTableCell37.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(141056)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(81941), StringTable2.StringResolver(110801))});
        this.xrTableCell37.Name = StringTable2.StringResolver(177543);
        this.xrTableCell37.Text = StringTable2.StringResolver(140878);
        this.xrTableCell37.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell37.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell38
        // 
        this.xrTableCell38.CanGrow = false;
        this.xrTableCell38.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(141017)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(81941), StringTable2.StringResolver(110801))});
        this.xrTableCell38.Name = StringTable2.StringResolver(178010);
        this.xrTableCell38.Text = StringTable2.StringResolver(133144);
        this.xrTableCell38.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell38.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell39
        // 
        this.xrTableCell39.CanGrow = false;
        this.xrTableCell39.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(133279)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(81941), StringTable2.StringResolver(110801))});
        this.xrTableCell39.Name = StringTable2.StringResolver(174867);
        this.xrTableCell39.Text = StringTable2.StringResolver(133336);
        this.xrTableCell39.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell39.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell40
        // 
        this.xrTableCell40.CanGrow = false;
        this.xrTableCell40.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(133902)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(81941), StringTable2.StringResolver(110801))});
        this.xrTableCell40.Name = StringTable2.StringResolver(175370);
        this.xrTableCell40.Text = StringTable2.StringResolver(134103);
        this.xrTableCell40.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell40.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // ReportHeader3
        // 
        this.ReportHeader3.Controls.AddRange(new XRControl[] {
            this.xrLabel16,
            this.xrLabel17,
            this.xrTable6,
            this.xrLabel18});
        this.ReportHeader3.HeightF = ConstantProvider.ckzr(104);
        this.ReportHeader3.Name = StringTable2.StringResolver(172788);
        // 
        // xrLabel16
        // 
        this.xrLabel16.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel16.Font = new DXFont(StringTable2.StringResolver(64807), ConstantProvider.ckzr(28), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringTable2.StringResolver(82329), (byte)0)});
        this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(1196), ConstantProvider.ckzr(259));
        this.xrLabel16.Multiline = true;
        this.xrLabel16.Name = StringTable2.StringResolver(173384);
        this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        this.xrLabel16.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(1197), ConstantProvider.ckzr(122));
        this.xrLabel16.StylePriority.UseBorders = false;
        this.xrLabel16.StylePriority.UseFont = false;
        this.xrLabel16.Text = StringTable2.StringResolver(131457);
        // 
        // xrLabel17
        // 
        this.xrLabel17.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel17.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(173087))});
        this.xrLabel17.Font = new DXFont(StringTable2.StringResolver(64807), ConstantProvider.ckzr(28), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringTable2.StringResolver(82329), (byte)0)});
        this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(1194), ConstantProvider.ckzr(259));
        this.xrLabel17.Multiline = true;
        this.xrLabel17.Name = StringTable2.StringResolver(173196);
        this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        this.xrLabel17.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(1195), ConstantProvider.ckzr(122));
        this.xrLabel17.StylePriority.UseBorders = false;
        this.xrLabel17.StylePriority.UseFont = false;
        this.xrLabel17.TextFormatString = StringTable2.StringResolver(131423);
        // 
        // xrTable6
        // 
        this.xrTable6.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTable6.Font = new DXFont(StringTable2.StringResolver(64807), ConstantProvider.ckzr(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringTable2.StringResolver(82329), (byte)0)});
        this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(155), ConstantProvider.ckzr(7));
        this.xrTable6.Name = StringTable2.StringResolver(173297);
        this.xrTable6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(8));
        this.xrTable6.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow6});
        this.xrTable6.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(1193), ConstantProvider.ckzr(583));
        this.xrTable6.StylePriority.UseBorders = false;
        this.xrTable6.StylePriority.UseFont = false;
        this.xrTable6.StylePriority.UseTextAlignment = false;
        this.xrTable6.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(32);
        // 
        // xrTableRow6
        // 
        this.xrTableRow6.BackColor = System.Drawing.Color.FromArgb(ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119));
        this.xrTableRow6.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell41,
            this.xrTableCell42,
            this.xrTableCell43,
            this.xrTableCell44,
            this.xrTableCell45,
            this.xrTableCell46,
            this.xrTableCell47,
            this.xrTableCell48});
        this.xrTableRow6.Name = StringTable2.StringResolver(173832);
        this.xrTableRow6.StylePriority.UseBackColor = false;
        this.xrTableRow6.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell41
        // 
        this.xrTableCell41.Multiline = true;
        this.xrTableCell41.Name = StringTable2.StringResolver(174019);
        this.xrTableCell41.Text = StringTable2.StringResolver(131126);
        this.xrTableCell41.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell42
        // 
        this.xrTableCell42.Multiline = true;
        this.xrTableCell42.Name = StringTable2.StringResolver(173575);
        this.xrTableCell42.Text = StringTable2.StringResolver(131834);
        this.xrTableCell42.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell43
        // 
        this.xrTableCell43.Multiline = true;
        this.xrTableCell43.Name = StringTable2.StringResolver(173691);
        this.xrTableCell43.Text = StringTable2.StringResolver(132428);
        this.xrTableCell43.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell44
        // 
        this.xrTableCell44.Multiline = true;
        this.xrTableCell44.Name = StringTable2.StringResolver(170278);
        this.xrTableCell44.Text = StringTable2.StringResolver(163594);
        this.xrTableCell44.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell45
        // 
        this.xrTableCell45.Multiline = true;
        this.xrTableCell45.Name = StringTable2.StringResolver(170387);
        this.xrTableCell45.Text = StringTable2.StringResolver(163705);
        this.xrTableCell45.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell46
        // 
        this.xrTableCell46.Multiline = true;
        this.xrTableCell46.Name = StringTable2.StringResolver(170067);
        this.xrTableCell46.Text = StringTable2.StringResolver(163723);
        this.xrTableCell46.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell47
        // 
        this.xrTableCell47.Multiline = true;
        this.xrTableCell47.Name = StringTable2.StringResolver(170049);
        this.xrTableCell47.Text = StringTable2.StringResolver(163827);
        this.xrTableCell47.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell48
        // 
        this.xrTableCell48.Multiline = true;
        this.xrTableCell48.Name = StringTable2.StringResolver(170207);
        this.xrTableCell48.Text = StringTable2.StringResolver(163812);
        this.xrTableCell48.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrLabel18
        // 
        this.xrLabel18.Font = new DXFont(StringTable2.StringResolver(64807), ConstantProvider.ckzr(28), DXFontStyle.Bold);
        this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(1199), ConstantProvider.ckzr(1200));
        this.xrLabel18.Multiline = true;
        this.xrLabel18.Name = StringTable2.StringResolver(170762);
        this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        this.xrLabel18.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(1198), ConstantProvider.ckzr(122));
        this.xrLabel18.StylePriority.UseFont = false;
        this.xrLabel18.Text = StringTable2.StringResolver(131834);
        // 
        // ReportFooter3
        // 
        this.ReportFooter3.Controls.AddRange(new XRControl[] {
            this.xrLine3});
        this.ReportFooter3.HeightF = ConstantProvider.ckzr(116);
        this.ReportFooter3.Name = StringTable2.StringResolver(168093);
        // 
        // xrLine3
        // 
        this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(155), ConstantProvider.ckzr(3));
        this.xrLine3.Name = StringTable2.StringResolver(168123);
        this.xrLine3.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(1193), ConstantProvider.ckzr(116));
        // 
        // DetailReport4
        // 
        this.DetailReport4.Bands.AddRange(new Band[] {
            this.Detail5,
            this.ReportHeader4,
            this.ReportFooter4});
        this.DetailReport4.DataMember = StringTable2.StringResolver(168134);
        this.DetailReport4.DataSource = this.voyageDataSource;
        this.DetailReport4.Level = 3;
        this.DetailReport4.Name = StringTable2.StringResolver(168772);
        // 
        // Detail5
        // 
        this.Detail5.Controls.AddRange(new XRControl[] {
            this.xrTable7});
        this.Detail5.HeightF = ConstantProvider.ckzr(153);
        this.Detail5.Name = StringTable2.StringResolver(168811);
        // 
        // xrTable7
        // 
        this.xrTable7.Font = new DXFont(StringTable2.StringResolver(64807), ConstantProvider.ckzr(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringTable2.StringResolver(82329), (byte)0)});
        this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(155), ConstantProvider.ckzr(3));
        this.xrTable7.Name = StringTable2.StringResolver(183274);
        this.xrTable7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(8));
        this.xrTable7.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow7});
        this.xrTable7.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(1193), ConstantProvider.ckzr(153));
        this.xrTable7.StylePriority.UseFont = false;
        this.xrTable7.StylePriority.UseTextAlignment = false;
        this.xrTable7.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(89);
        // 
        // xrTableRow7
        // 
        this.xrTableRow7.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell49,
            this.fuelCell1,
            this.fuelCell2,
            this.fuelCell3,
            this.fuelCell4,
            this.fuelCell5,
            this.xrTableCell50,
            this.xrTableCell51});
        this.xrTableRow7.Name = StringTable2.StringResolver(183737);
        this.xrTableRow7.StylePriority.UsePadding = false;
        this.xrTableRow7.StylePriority.UseTextAlignment = false;
        this.xrTableRow7.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell49
        // 
        this.xrTableCell49.CanGrow = false;
        this.xrTableCell49.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(111587)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(81941), StringTable2.StringResolver(110801))});
        this.xrTableCell49.Name = StringTable2.StringResolver(183364);
        this.xrTableCell49.Text = StringTable2.StringResolver(111469);
        this.xrTableCell49.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell49.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // fuelCell1
        // 
        this.fuelCell1.CanGrow = false;
        this.fuelCell1.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(184035)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(81941), StringTable2.StringResolver(110801))});
        this.fuelCell1.Font = new DXFont(StringTable2.StringResolver(64807), ConstantProvider.ckzr(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringTable2.StringResolver(82329), (byte)0)});
        this.fuelCell1.Name = StringTable2.StringResolver(180699);
        this.fuelCell1.StylePriority.UseFont = false;
        this.fuelCell1.Text = StringTable2.StringResolver(112035);
        this.fuelCell1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.fuelCell1.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // fuelCell2
        // 
        this.fuelCell2.CanGrow = false;
        this.fuelCell2.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(181223)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(81941), StringTable2.StringResolver(110801))});
        this.fuelCell2.Name = StringTable2.StringResolver(181594);
        this.fuelCell2.Text = StringTable2.StringResolver(142691);
        this.fuelCell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.fuelCell2.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // fuelCell3
        // 
        this.fuelCell3.CanGrow = false;
        this.fuelCell3.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(181729)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(81941), StringTable2.StringResolver(110801))});
        this.fuelCell3.Name = StringTable2.StringResolver(211055);
        this.fuelCell3.Text = StringTable2.StringResolver(140517);
        this.fuelCell3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.fuelCell3.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // fuelCell4
        // 
        this.fuelCell4.CanGrow = false;
        this.fuelCell4.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(211887)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(81941), StringTable2.StringResolver(110801))});
        this.fuelCell4.Name = StringTable2.StringResolver(212240);
        this.fuelCell4.Text = StringTable2.StringResolver(140878);
        this.fuelCell4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.fuelCell4.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // fuelCell5
        // 
        this.fuelCell5.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(212083)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(81941), StringTable2.StringResolver(110801))});
        this.fuelCell5.Multiline = true;
        this.fuelCell5.Name = StringTable2.StringResolver(212834);
        this.fuelCell5.Text = StringTable2.StringResolver(212834);
        this.fuelCell5.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell50
        // 
        this.xrTableCell50.CanGrow = false;
        this.xrTableCell50.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(212589)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(81941), StringTable2.StringResolver(110801))});
        this.xrTableCell50.Name = StringTable2.StringResolver(209258);
        this.xrTableCell50.Text = StringTable2.StringResolver(133144);
        this.xrTableCell50.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell50.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell51
        // 
        this.xrTableCell51.CanGrow = false;
        this.xrTableCell51.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(133902)),
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(81941), StringTable2.StringResolver(110801))});
        this.xrTableCell51.Name = StringTable2.StringResolver(209833);
        this.xrTableCell51.Text = StringTable2.StringResolver(134103);
        this.xrTableCell51.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.xrTableCell51.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // ReportHeader4
        // 
        this.ReportHeader4.Controls.AddRange(new XRControl[] {
            this.xrLabel19,
            this.xrTable8,
            this.xrLabel20,
            this.xrLabel21});
        this.ReportHeader4.HeightF = ConstantProvider.ckzr(104);
        this.ReportHeader4.Name = StringTable2.StringResolver(209539);
        // 
        // xrLabel19
        // 
        this.xrLabel19.Font = new DXFont(StringTable2.StringResolver(64807), ConstantProvider.ckzr(28), DXFontStyle.Bold);
        this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(1199), ConstantProvider.ckzr(1200));
        this.xrLabel19.Multiline = true;
        this.xrLabel19.Name = StringTable2.StringResolver(97729);
        this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        this.xrLabel19.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(1198), ConstantProvider.ckzr(122));
        this.xrLabel19.StylePriority.UseFont = false;
        this.xrLabel19.Text = StringTable2.StringResolver(210344);
        // 
        // xrTable8
        // 
        this.xrTable8.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.xrTable8.Font = new DXFont(StringTable2.StringResolver(64807), ConstantProvider.ckzr(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringTable2.StringResolver(82329), (byte)0)});
        this.xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(155), ConstantProvider.ckzr(7));
        this.xrTable8.Name = StringTable2.StringResolver(207036);
        this.xrTable8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(8));
        this.xrTable8.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow8});
        this.xrTable8.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(1193), ConstantProvider.ckzr(583));
        this.xrTable8.StylePriority.UseBorders = false;
        this.xrTable8.StylePriority.UseFont = false;
        this.xrTable8.StylePriority.UseTextAlignment = false;
        this.xrTable8.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(32);
        // 
        // xrTableRow8
        // 
        this.xrTableRow8.BackColor = System.Drawing.Color.FromArgb(ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119), ConstantProvider.IntConstantProvider(119));
        this.xrTableRow8.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell52,
            this.fuelHeaderCell1,
            this.fuelHeaderCell2,
            this.fuelHeaderCell3,
            this.fuelHeaderCell4,
            this.fuelHeaderCell5,
            this.xrTableCell53,
            this.xrTableCell54});
        this.xrTableRow8.Name = StringTable2.StringResolver(207017);
        this.xrTableRow8.StylePriority.UseBackColor = false;
        this.xrTableRow8.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell52
        // 
        this.xrTableCell52.Multiline = true;
        this.xrTableCell52.Name = StringTable2.StringResolver(208122);
        this.xrTableCell52.Text = StringTable2.StringResolver(131834);
        this.xrTableCell52.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // fuelHeaderCell1
        // 
        this.fuelHeaderCell1.Multiline = true;
        this.fuelHeaderCell1.Name = StringTable2.StringResolver(208778);
        this.fuelHeaderCell1.Text = StringTable2.StringResolver(208866);
        this.fuelHeaderCell1.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // fuelHeaderCell2
        // 
        this.fuelHeaderCell2.Multiline = true;
        this.fuelHeaderCell2.Name = StringTable2.StringResolver(208386);
        this.fuelHeaderCell2.Text = StringTable2.StringResolver(208432);
        this.fuelHeaderCell2.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // fuelHeaderCell3
        // 
        this.fuelHeaderCell3.Multiline = true;
        this.fuelHeaderCell3.Name = StringTable2.StringResolver(208453);
        this.fuelHeaderCell3.Text = StringTable2.StringResolver(208544);
        this.fuelHeaderCell3.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // fuelHeaderCell4
        // 
        this.fuelHeaderCell4.Multiline = true;
        this.fuelHeaderCell4.Name = StringTable2.StringResolver(202784);
        this.fuelHeaderCell4.Text = StringTable2.StringResolver(202823);
        this.fuelHeaderCell4.Weight = ConstantProvider.ScaledValueProvider(1193);
        // 
        // fuelHeaderCell5
        // 
        this.fuelHeaderCell5.Multiline = true;
        this.fuelHeaderCell5.Name = StringTable2.StringResolver(202973);
        this.fuelHeaderCell5.Text = StringTable2.StringResolver(203578);
        this.fuelHeaderCell5.Weight = ConstantProvider.ScaledValueProvider(1193);
        // 
        // xrTableCell53
        // 
        this.xrTableCell53.Multiline = true;
        this.xrTableCell53.Name = StringTable2.StringResolver(203671);
        this.xrTableCell53.Text = StringTable2.StringResolver(203745);
        this.xrTableCell53.Weight = ConstantProvider.ScaledValueProvider(1194);
        // 
        // xrTableCell54
        // 
        this.xrTableCell54.Multiline = true;
        this.xrTableCell54.Name = StringTable2.StringResolver(204147);
        this.xrTableCell54.Text = StringTable2.StringResolver(163812);
        this.xrTableCell54.Weight = ConstantProvider.ScaledValueProvider(1193);
        // 
        // xrLabel20
        // 
        this.xrLabel20.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel20.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(34491), StringTable2.StringResolver(64882), StringTable2.StringResolver(203869))});
        this.xrLabel20.Font = new DXFont(StringTable2.StringResolver(64807), ConstantProvider.ckzr(28), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringTable2.StringResolver(82329), (byte)0)});
        this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(1194), ConstantProvider.ckzr(259));
        this.xrLabel20.Multiline = true;
        this.xrLabel20.Name = StringTable2.StringResolver(203912);
        this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        this.xrLabel20.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(1195), ConstantProvider.ckzr(122));
        this.xrLabel20.StylePriority.UseBorders = false;
        this.xrLabel20.StylePriority.UseFont = false;
        this.xrLabel20.TextFormatString = StringTable2.StringResolver(131423);
        // 
        // xrLabel21
        // 
        this.xrLabel21.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.xrLabel21.Font = new DXFont(StringTable2.StringResolver(64807), ConstantProvider.ckzr(28), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringTable2.StringResolver(82329), (byte)0)});
        this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(1196), ConstantProvider.ckzr(259));
        this.xrLabel21.Multiline = true;
        this.xrLabel21.Name = StringTable2.StringResolver(204697);
        this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        this.xrLabel21.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(1197), ConstantProvider.ckzr(122));
        this.xrLabel21.StylePriority.UseBorders = false;
        this.xrLabel21.StylePriority.UseFont = false;
        this.xrLabel21.Text = StringTable2.StringResolver(131457);
        // 
        // ReportFooter4
        // 
        this.ReportFooter4.Controls.AddRange(new XRControl[] {
            this.xrLine4});
        this.ReportFooter4.HeightF = ConstantProvider.ckzr(116);
        this.ReportFooter4.Name = StringTable2.StringResolver(201809);
        // 
        // xrLine4
        // 
        this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(155), ConstantProvider.ckzr(3));
        this.xrLine4.Name = StringTable2.StringResolver(201879);
        this.xrLine4.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(1193), ConstantProvider.ckzr(116));
        // 
        // parameter1
        // 
        this.parameter1.AllowNull = true;
        this.parameter1.Description = StringTable2.StringResolver(201888);
        this.parameter1.Name = StringTable2.StringResolver(202545);
        // 
        // parameter2
        // 
        this.parameter2.AllowNull = true;
        this.parameter2.Description = StringTable2.StringResolver(199859);
        this.parameter2.Name = StringTable2.StringResolver(200289);
        // 
        // parameter3
        // 
        this.parameter3.AllowNull = true;
        this.parameter3.Description = StringTable2.StringResolver(200369);
        this.parameter3.Name = StringTable2.StringResolver(200445);
        // 
        // parameter4
        // 
        this.parameter4.AllowNull = true;
        this.parameter4.Description = StringTable2.StringResolver(196901);
        this.parameter4.Name = StringTable2.StringResolver(196943);
        // 
        // parameter5
        // 
        this.parameter5.Name = StringTable2.StringResolver(197019);
        this.parameter5.Visible = false;
        // 
        // xrControlStyle1
        // 
        this.xrControlStyle1.BackColor = InstanceHolder1022.HighlightBackColor();
        this.xrControlStyle1.Name = StringTable2.StringResolver(197292);
        this.xrControlStyle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        // 
        // parameter6
        // 
        this.parameter6.AllowNull = true;
        this.parameter6.Description = StringTable2.StringResolver(67017);
        this.parameter6.Name = StringTable2.StringResolver(198115);
        this.parameter6.ValueInfo = StringTable2.StringResolver(197748);
        // 
        // parameter7
        // 
        this.parameter7.AllowNull = true;
        this.parameter7.Description = StringTable2.StringResolver(66775);
        this.parameter7.Name = StringTable2.StringResolver(197795);
        this.parameter7.ValueInfo = StringTable2.StringResolver(197748);
        // 
        // parameter8
        // 
        this.parameter8.AllowNull = true;
        this.parameter8.Description = StringTable2.StringResolver(198421);
        this.parameter8.Name = StringTable2.StringResolver(198495);
        ReportParameterTypeSetter.SetTypeByName(this.parameter8, StringTable2.StringResolver(198292));
        this.parameter8.ValueInfo = StringTable2.StringResolver(197748);
        // 
        // VoyageAnalysisReport
        // 
        this.Bands.AddRange(new Band[] {
            this.topMargin,
            this.bottomMargin,
            this.Detail,
            this.DetailReport});
        this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.voyageDataSource});
        this.DataSource = this.voyageDataSource;
        this.Font = new DXFont(StringTable2.StringResolver(64807), ConstantProvider.ckzr(28));
        this.Margins = new DXMargins(ConstantProvider.ckzr(15), ConstantProvider.ckzr(15), ConstantProvider.ckzr(0), ConstantProvider.ckzr(0));
        this.PageHeight = ConstantProvider.IntConstantProvider(91);
        this.PageWidth = ConstantProvider.IntConstantProvider(92);
        this.PaperKind = System.Drawing.Printing.PaperKind.A4;
        this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.parameter6,
            this.parameter7,
            this.parameter8,
            this.parameter1,
            this.parameter2,
            this.parameter3,
            this.parameter4,
            this.parameter5});
        this.StyleSheet.AddRange(new XRControlStyle[] {
            this.xrControlStyle1});
        this.Version = StringTable2.StringResolver(228924);
        ((System.ComponentModel.ISupportInitialize)(this.summaryTable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.voyageDataSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }
}
