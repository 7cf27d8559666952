/*
 * Defines a DevExpress report for cargo relet estimation workbooks. InitializeComponent builds the
 * whole layout: zero-height margin bands, a header Detail band of labels, page info and a bordered
 * table, and a DetailReport band of two-column tables whose value cells are bound by expressions
 * to an ObjectDataSource typed as WorkbookVM. ApplyOptionToParameters copies user option values
 * into report parameters and sets DisplayName and Company. SetWorkbookInfo writes the Br4 and Br5
 * header labels from the workbook's cargo relet sheets. Dispose releases the container that
 * InitializeComponent creates.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Estimation;
using PointFloat = DevExpress.Utils.PointFloat;

/// <summary>
/// Also implements the application's IReport contract, so callers can treat it as a generic report.
/// </summary>
public class ReportTemplate : XtraReport, Jaldevo.App.Report.IReport
{
    /// <summary>
    /// Backing field for Company; ApplyOptionToParameters sets it from the estimation report
    /// settings.
    /// </summary>
    private string _Company;
    private System.ComponentModel.IContainer components;
    private TopMarginBand TopMargin;
    private BottomMarginBand BottomMargin;
    private DetailBand Detail;
    private XRLabel xrLabel1;
    private XRLabel xrLabel2;
    private XRLabel xrLabel3;
    private XRLabel xrLabel4;
    private XRLabel xrLabel5;
    /// <summary>
    /// Unlike xrLabel5 and xrLabel6, Br5 and Br4 have no expression binding; their text comes only
    /// from SetWorkbookInfo.
    /// </summary>
    private XRLabel Br5;
    private XRLabel Br4;
    private XRLabel xrLabel6;
    private XRPageInfo xrPageInfo1;
    private XRLabel xrLabel7;
    private Parameter parameter_선사명;
    private Parameter parameter_Owner;
    private Parameter parameter_dcName;
    private Parameter parameter_dcEmail;
    private Parameter Br1;
    private XRControlStyle xrControlStyle1;
    /// <summary>
    /// Bound to objectDataSource1 at level 0, so Detail1 repeats for the WorkbookVM data.
    /// </summary>
    private DetailReportBand DetailReport;
    private DetailBand Detail1;
    private XRLine xrLine1;
    private XRLine xrLine2;
    private XRLabel xrLabel8;
    private XRTable xrTable1;
    private XRTableRow xrTableRow1;
    private XRTableCell xrTableCell1;
    private XRTableCell xrTableCell2;
    private XRLine xrLine3;
    /// <summary>
    /// Typed to WorkbookVM and used as both the report's DataSource and DetailReport's, so both
    /// bands' expressions resolve against the same object type.
    /// </summary>
    private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;
    private XRLine xrLine4;
    private XRLabel xrLabel9;
    private XRTable xrTable2;
    private XRTableRow xrTableRow2;
    private XRTableCell xrTableCell3;
    private XRTableCell xrTableCell4;
    private XRTableRow xrTableRow3;
    private XRTableCell xrTableCell5;
    private XRTableCell xrTableCell6;
    private XRTableRow xrTableRow4;
    private XRTableCell xrTableCell7;
    private XRTableCell xrTableCell8;
    private XRTableRow xrTableRow5;
    private XRTableCell xrTableCell9;
    private XRTableCell xrTableCell10;
    private XRTableRow xrTableRow6;
    private XRTableCell xrTableCell11;
    private XRTableCell xrTableCell12;
    private XRTableRow xrTableRow7;
    private XRTableCell xrTableCell13;
    private XRTableCell xrTableCell14;
    private XRTableRow xrTableRow8;
    private XRTableCell xrTableCell15;
    private XRTableCell xrTableCell16;
    private XRLine xrLine5;
    private XRLabel xrLabel10;
    private XRTable xrTable3;
    private XRTableRow xrTableRow9;
    private XRTableCell xrTableCell17;
    private XRTableCell xrTableCell18;
    private XRTableRow xrTableRow10;
    private XRTableCell xrTableCell19;
    private XRTableCell xrTableCell20;
    private XRTableRow xrTableRow11;
    private XRTableCell xrTableCell21;
    private XRTableCell xrTableCell22;
    private XRTableRow xrTableRow12;
    private XRTableCell xrTableCell23;
    private XRTableCell xrTableCell24;
    private XRTableRow xrTableRow13;
    private XRTableCell xrTableCell25;
    private XRTableCell xrTableCell26;
    private XRTableRow xrTableRow14;
    private XRTableCell xrTableCell27;
    private XRTableCell xrTableCell28;
    private XRTableRow xrTableRow15;
    private XRTableCell xrTableCell29;
    private XRTableCell xrTableCell30;
    private XRTable xrTable4;
    private XRTableRow xrTableRow16;
    private XRTableCell xrTableCell31;
    private XRTableCell xrTableCell32;
    private XRLabel xrLabel11;
    private XRLine xrLine6;
    private XRLine xrLine7;
    private XRLine xrLine8;
    private XRLine xrLine9;
    private XRLabel xrLabel12;
    private XRTable xrTable5;
    private XRTableRow xrTableRow17;
    private XRTableCell xrTableCell33;
    private XRTableCell xrTableCell34;
    private XRLine xrLine10;
    private Parameter parameter_Requester;
    private Parameter parameter_loadPurpose;
    private Parameter Br3;
    private XRTable xrTable6;
    private XRTableRow xrTableRow18;
    private XRTableCell xrTableCell35;
    private XRTableCell xrTableCell36;
    private XRTableCell xrTableCell37;
    private XRTableCell xrTableCell38;
    private XRTableCell xrTableCell39;
    private XRTableRow xrTableRow19;
    private XRTableCell xrTableCell40;
    private XRTableCell xrTableCell41;
    private XRTableCell xrTableCell42;
    private XRTableCell xrTableCell43;
    private XRTableCell xrTableCell44;

    public string Company
    {
        get { return this._Company; }

        set { this._Company = value; }
    }

    /// <summary>
    /// Only workbook.PrintText() is read from the workbook, and only to build DisplayName; every
    /// other value comes from the options.
    /// </summary>
    private void ApplyOptionToParameters(EstimationWorkbook workbook, PersonalOptions option)
    {
        this.parameter_선사명.Value = option.SelectedCompany();
        this.parameter_Owner.Value = option.OwnerText();
        this.parameter_dcName.Value = option.디씨이메일문구();
        this.parameter_dcEmail.Value = option.디씨이메일();
        this.parameter_Requester.Value = option.EstimationReportSetting().RequesterText;
        this.parameter_loadPurpose.Value = option.EstimationReportSetting().LoadPurposeText;

        // DisplayName is built by formatting a resolved template string with the workbook's print
        // text.
        this.DisplayName = string.Format(StringTable2.StringResolver(457412), workbook.PrintText());
        this.Company = option.EstimationReportSetting().Company;
    }

    private void SetWorkbookInfo(WorkbookVM workbook)
    {
        // Drops deleted sheets, unwraps each Sheet, and keeps only those typed CargoRelet. Cast
        // requires each of them to be a CargoReletSheet; otherwise it throws InvalidCastException
        // during enumeration.
        var allSheets = workbook.Sheets.Where(item => !item.IsDeleted).Select(item => item.Sheet)
            .Where(item => item.SheetType == SheetType.CargoRelet).Cast<CargoReletSheet>();

        // Materializes the lazy query, so the two lookups below each scan the array and do not
        // rerun the filter.
        var allCargoRelets = allSheets as CargoReletSheet[] ?? allSheets.ToArray();
        // The first sheet with a non-empty ship name; null when there is none, which leaves Br4
        // blank.
        var firstSheet = allCargoRelets.FirstOrDefault(item => !string.IsNullOrEmpty(item.카고릴렛요목.선박명.ToShipName()));
        // The last sheet whose 임대주명() is non-empty; null when there is none, which leaves Br5
        // blank.
        var lastSheet = allCargoRelets.LastOrDefault(item => !string.IsNullOrEmpty(item.임대주명()));

        // The count suffix uses every sheet in workbook.Sheets, including deleted and non-cargo
        // ones. With 3 sheets the suffix is formatted with 2. With 1 sheet there is no suffix.
        this.Br4.Text = firstSheet == null ? "" : firstSheet.카고릴렛요목.선박명.ToShipName() + StringTable2.StringResolver(458076) + ((workbook.Sheets.Count() > 1) ? string.Format(StringTable2.StringResolver(457804), workbook.Sheets.Count() - 1) : "");
        // Uses the same count suffix as Br4.
        this.Br5.Text = lastSheet == null ? "" : lastSheet.임대주명() + StringTable2.StringResolver(458076) + ((workbook.Sheets.Count() > 1) ? string.Format(StringTable2.StringResolver(457804), workbook.Sheets.Count() - 1) : "");
    }

    protected override void Dispose(bool disposing)
    {
        // components is created in InitializeComponent and owns objectDataSource1, so disposing it
        // also releases the data source.
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// BeginInit and EndInit bracket the tables, the data source and the report itself, so layout
    /// waits until all rows and cells are added. Sizes and positions come from ConstantProvider,
    /// and names and texts from StringTable2.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.TopMargin = new TopMarginBand();
        this.BottomMargin = new BottomMarginBand();
        this.Detail = new DetailBand();
        this.xrLabel1 = new XRLabel();
        this.xrLabel2 = new XRLabel();
        this.xrLabel3 = new XRLabel();
        this.xrLabel4 = new XRLabel();
        this.xrLabel5 = new XRLabel();
        this.Br5 = new XRLabel();
        this.Br4 = new XRLabel();
        this.xrLabel6 = new XRLabel();
        this.xrPageInfo1 = new XRPageInfo();
        this.xrLabel7 = new XRLabel();
        this.parameter_선사명 = new Parameter();
        this.parameter_Owner = new Parameter();
        this.parameter_dcName = new Parameter();
        this.parameter_dcEmail = new Parameter();
        this.Br1 = new Parameter();
        this.xrControlStyle1 = new XRControlStyle();
        this.DetailReport = new DetailReportBand();
        this.Detail1 = new DetailBand();
        this.xrLine10 = new XRLine();
        this.xrLine4 = new XRLine();
        this.xrLabel9 = new XRLabel();
        this.xrTable2 = new XRTable();
        this.xrTableRow2 = new XRTableRow();
        this.xrTableCell3 = new XRTableCell();
        this.xrTableCell4 = new XRTableCell();
        this.xrTableRow3 = new XRTableRow();
        this.xrTableCell5 = new XRTableCell();
        this.xrTableCell6 = new XRTableCell();
        this.xrTableRow4 = new XRTableRow();
        this.xrTableCell7 = new XRTableCell();
        this.xrTableCell8 = new XRTableCell();
        this.xrTableRow5 = new XRTableRow();
        this.xrTableCell9 = new XRTableCell();
        this.xrTableCell10 = new XRTableCell();
        this.xrTableRow6 = new XRTableRow();
        this.xrTableCell11 = new XRTableCell();
        this.xrTableCell12 = new XRTableCell();
        this.xrTableRow7 = new XRTableRow();
        this.xrTableCell13 = new XRTableCell();
        this.xrTableCell14 = new XRTableCell();
        this.xrTableRow8 = new XRTableRow();
        this.xrTableCell15 = new XRTableCell();
        this.xrTableCell16 = new XRTableCell();
        this.xrLine5 = new XRLine();
        this.xrLabel10 = new XRLabel();
        this.xrTable3 = new XRTable();
        this.xrTableRow9 = new XRTableRow();
        this.xrTableCell17 = new XRTableCell();
        this.xrTableCell18 = new XRTableCell();
        this.xrTableRow10 = new XRTableRow();
        this.xrTableCell19 = new XRTableCell();
        this.xrTableCell20 = new XRTableCell();
        this.xrTableRow11 = new XRTableRow();
        this.xrTableCell21 = new XRTableCell();
        this.xrTableCell22 = new XRTableCell();
        this.xrTableRow12 = new XRTableRow();
        this.xrTableCell23 = new XRTableCell();
        this.xrTableCell24 = new XRTableCell();
        this.xrTableRow13 = new XRTableRow();
        this.xrTableCell25 = new XRTableCell();
        this.xrTableCell26 = new XRTableCell();
        this.xrTableRow14 = new XRTableRow();
        this.xrTableCell27 = new XRTableCell();
        this.xrTableCell28 = new XRTableCell();
        this.xrTableRow15 = new XRTableRow();
        this.xrTableCell29 = new XRTableCell();
        this.xrTableCell30 = new XRTableCell();
        this.xrTable4 = new XRTable();
        this.xrTableRow16 = new XRTableRow();
        this.xrTableCell31 = new XRTableCell();
        this.xrTableCell32 = new XRTableCell();
        this.xrLabel11 = new XRLabel();
        this.xrLine6 = new XRLine();
        this.xrLine7 = new XRLine();
        this.xrLine1 = new XRLine();
        this.xrLine2 = new XRLine();
        this.xrLabel8 = new XRLabel();
        this.xrTable1 = new XRTable();
        this.xrTableRow1 = new XRTableRow();
        this.xrTableCell1 = new XRTableCell();
        this.xrTableCell2 = new XRTableCell();
        this.xrLine3 = new XRLine();
        this.xrLine8 = new XRLine();
        this.xrLine9 = new XRLine();
        this.xrLabel12 = new XRLabel();
        this.xrTable5 = new XRTable();
        this.xrTableRow17 = new XRTableRow();
        this.xrTableCell33 = new XRTableCell();
        this.xrTableCell34 = new XRTableCell();
        this.objectDataSource1 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
        this.parameter_Requester = new Parameter();
        this.parameter_loadPurpose = new Parameter();
        this.Br3 = new Parameter();
        this.xrTable6 = new XRTable();
        this.xrTableRow18 = new XRTableRow();
        this.xrTableCell35 = new XRTableCell();
        this.xrTableCell36 = new XRTableCell();
        this.xrTableCell37 = new XRTableCell();
        this.xrTableCell38 = new XRTableCell();
        this.xrTableCell39 = new XRTableCell();
        this.xrTableRow19 = new XRTableRow();
        this.xrTableCell40 = new XRTableCell();
        this.xrTableCell41 = new XRTableCell();
        this.xrTableCell42 = new XRTableCell();
        this.xrTableCell43 = new XRTableCell();
        this.xrTableCell44 = new XRTableCell();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.objectDataSource1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
        // 
        // TopMargin
        // 
        this.TopMargin.HeightF = ConstantProvider.FloatConstantProvider(0);
        this.TopMargin.Name = StringTable2.StringResolver(458523);
        // 
        // BottomMargin
        // 
        this.BottomMargin.HeightF = ConstantProvider.FloatConstantProvider(0);
        this.BottomMargin.Name = StringTable2.StringResolver(458536);
        // 
        // Detail
        // 
        this.Detail.Controls.AddRange(new XRControl[] {
            this.xrTable6,
            this.xrLabel1,
            this.xrLabel2,
            this.xrLabel3,
            this.xrLabel4,
            this.xrLabel5,
            this.Br5,
            this.Br4,
            this.xrLabel6,
            this.xrPageInfo1,
            this.xrLabel7});
        this.Detail.HeightF = ConstantProvider.FloatConstantProvider(161);
        this.Detail.Name = StringTable2.StringResolver(458591);
        // 
        // xrLabel1
        // 
        this.xrLabel1.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(28), DXFontStyle.Bold);
        this.xrLabel1.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(1253));
        this.xrLabel1.Multiline = true;
        this.xrLabel1.Name = StringTable2.StringResolver(458719);
        this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrLabel1.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(223), ConstantProvider.FloatConstantProvider(153));
        this.xrLabel1.StylePriority.UseFont = false;
        this.xrLabel1.Text = StringTable2.StringResolver(458747);
        // 
        // xrLabel2
        // 
        this.xrLabel2.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(28), DXFontStyle.Bold);
        this.xrLabel2.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(1254));
        this.xrLabel2.Multiline = true;
        this.xrLabel2.Name = StringTable2.StringResolver(458322);
        this.xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrLabel2.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(223), ConstantProvider.FloatConstantProvider(153));
        this.xrLabel2.StylePriority.UseFont = false;
        this.xrLabel2.Text = StringTable2.StringResolver(458363);
        // 
        // xrLabel3
        // 
        this.xrLabel3.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(28), DXFontStyle.Bold);
        this.xrLabel3.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(1255));
        this.xrLabel3.Multiline = true;
        this.xrLabel3.Name = StringTable2.StringResolver(458371);
        this.xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrLabel3.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(223), ConstantProvider.FloatConstantProvider(153));
        this.xrLabel3.StylePriority.UseFont = false;
        this.xrLabel3.Text = StringTable2.StringResolver(458427);
        // 
        // xrLabel4
        // 
        this.xrLabel4.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(28), DXFontStyle.Bold);
        this.xrLabel4.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(1256));
        this.xrLabel4.Multiline = true;
        this.xrLabel4.Name = StringTable2.StringResolver(455616);
        this.xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrLabel4.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(223), ConstantProvider.FloatConstantProvider(153));
        this.xrLabel4.StylePriority.UseFont = false;
        this.xrLabel4.Text = StringTable2.StringResolver(455627);
        // 
        // xrLabel5
        // 
        this.xrLabel5.CanGrow = false;
        this.xrLabel5.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(455674), StringTable2.StringResolver(455649))});
        this.xrLabel5.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(223), ConstantProvider.FloatConstantProvider(1257));
        this.xrLabel5.Name = StringTable2.StringResolver(455199);
        this.xrLabel5.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrLabel5.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(228), ConstantProvider.FloatConstantProvider(153));
        this.xrLabel5.TextTrimming = StringTrimming.EllipsisCharacter;
        // 
        // Br5
        // 
        this.Br5.CanGrow = false;
        this.Br5.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(223), ConstantProvider.FloatConstantProvider(1258));
        this.Br5.Name = StringTable2.StringResolver(455174);
        this.Br5.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.Br5.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(228), ConstantProvider.FloatConstantProvider(153));
        this.Br5.TextTrimming = StringTrimming.EllipsisCharacter;
        // 
        // Br4
        // 
        this.Br4.CanGrow = false;
        this.Br4.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(223), ConstantProvider.FloatConstantProvider(1259));
        this.Br4.Name = StringTable2.StringResolver(455179);
        this.Br4.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.Br4.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(228), ConstantProvider.FloatConstantProvider(153));
        this.Br4.TextTrimming = StringTrimming.EllipsisCharacter;
        // 
        // xrLabel6
        // 
        this.xrLabel6.CanGrow = false;
        this.xrLabel6.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(455674), StringTable2.StringResolver(455218))});
        this.xrLabel6.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(223), ConstantProvider.FloatConstantProvider(1260));
        this.xrLabel6.Name = StringTable2.StringResolver(455201);
        this.xrLabel6.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrLabel6.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(228), ConstantProvider.FloatConstantProvider(153));
        this.xrLabel6.TextTrimming = StringTrimming.EllipsisCharacter;
        // 
        // xrPageInfo1
        // 
        this.xrPageInfo1.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(231), ConstantProvider.FloatConstantProvider(15));
        this.xrPageInfo1.Name = StringTable2.StringResolver(455252);
        this.xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrPageInfo1.PageInfo = (PageInfo)ConstantProvider.IntConstantProvider(33);
        this.xrPageInfo1.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(158), ConstantProvider.FloatConstantProvider(120));
        this.xrPageInfo1.StylePriority.UseTextAlignment = false;
        this.xrPageInfo1.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.xrPageInfo1.TextFormatString = StringTable2.StringResolver(455256);
        // 
        // xrLabel7
        // 
        this.xrLabel7.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(2), DXFontStyle.Bold | DXFontStyle.Underline);
        this.xrLabel7.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(3), ConstantProvider.FloatConstantProvider(3));
        this.xrLabel7.Multiline = true;
        this.xrLabel7.Name = StringTable2.StringResolver(455243);
        this.xrLabel7.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrLabel7.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(121), ConstantProvider.FloatConstantProvider(15));
        this.xrLabel7.StylePriority.UseFont = false;
        this.xrLabel7.StylePriority.UseTextAlignment = false;
        this.xrLabel7.Text = StringTable2.StringResolver(455282);
        this.xrLabel7.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
        // 
        // parameter_선사명
        // 
        this.parameter_선사명.AllowNull = true;
        this.parameter_선사명.Description = StringTable2.StringResolver(455327);
        this.parameter_선사명.Name = StringTable2.StringResolver(455308);
        // 
        // parameter_Owner
        // 
        this.parameter_Owner.AllowNull = true;
        this.parameter_Owner.Description = StringTable2.StringResolver(455345);
        this.parameter_Owner.Name = StringTable2.StringResolver(455329);
        // 
        // parameter_dcName
        // 
        this.parameter_dcName.AllowNull = true;
        this.parameter_dcName.Description = StringTable2.StringResolver(455338);
        this.parameter_dcName.Name = StringTable2.StringResolver(455387);
        // 
        // parameter_dcEmail
        // 
        this.parameter_dcEmail.AllowNull = true;
        this.parameter_dcEmail.Description = StringTable2.StringResolver(455411);
        this.parameter_dcEmail.Name = StringTable2.StringResolver(455395);
        // 
        // Br1
        // 
        this.Br1.Name = StringTable2.StringResolver(455956);
        this.Br1.Visible = false;
        // 
        // xrControlStyle1
        // 
        this.xrControlStyle1.BackColor = Color.Transparent;
        this.xrControlStyle1.Name = StringTable2.StringResolver(455962);
        this.xrControlStyle1.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        // 
        // DetailReport
        // 
        this.DetailReport.Bands.AddRange(new Band[] {
            this.Detail1});
        this.DetailReport.DataSource = this.objectDataSource1;
        this.DetailReport.Level = 0;
        this.DetailReport.Name = StringTable2.StringResolver(455949);
        // 
        // Detail1
        // 
        this.Detail1.Controls.AddRange(new XRControl[] {
            this.xrLine10,
            this.xrLine4,
            this.xrLabel9,
            this.xrTable2,
            this.xrLine5,
            this.xrLabel10,
            this.xrTable3,
            this.xrTable4,
            this.xrLabel11,
            this.xrLine6,
            this.xrLine7,
            this.xrLine1,
            this.xrLine2,
            this.xrLabel8,
            this.xrTable1,
            this.xrLine3,
            this.xrLine8,
            this.xrLine9,
            this.xrLabel12,
            this.xrTable5});
        this.Detail1.HeightF = ConstantProvider.FloatConstantProvider(1261);
        this.Detail1.Name = StringTable2.StringResolver(455984);
        // 
        // xrLine10
        // 
        this.xrLine10.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(1262), ConstantProvider.FloatConstantProvider(1263));
        this.xrLine10.Name = StringTable2.StringResolver(455992);
        this.xrLine10.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(228), ConstantProvider.FloatConstantProvider(116));
        // 
        // xrLine4
        // 
        this.xrLine4.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(1262), ConstantProvider.FloatConstantProvider(1264));
        this.xrLine4.Name = StringTable2.StringResolver(455968);
        this.xrLine4.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(228), ConstantProvider.FloatConstantProvider(116));
        // 
        // xrLabel9
        // 
        this.xrLabel9.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(19), DXFontStyle.Bold);
        this.xrLabel9.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(1262), ConstantProvider.FloatConstantProvider(1265));
        this.xrLabel9.Multiline = true;
        this.xrLabel9.Name = StringTable2.StringResolver(455976);
        this.xrLabel9.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrLabel9.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(1266), ConstantProvider.FloatConstantProvider(55));
        this.xrLabel9.StylePriority.UseFont = false;
        this.xrLabel9.StylePriority.UsePadding = false;
        this.xrLabel9.Text = StringTable2.StringResolver(456019);
        // 
        // xrTable2
        // 
        this.xrTable2.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(9));
        this.xrTable2.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(1262), ConstantProvider.FloatConstantProvider(1267));
        this.xrTable2.Name = StringTable2.StringResolver(456024);
        this.xrTable2.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow2,
            this.xrTableRow3,
            this.xrTableRow4,
            this.xrTableRow5,
            this.xrTableRow6,
            this.xrTableRow7,
            this.xrTableRow8});
        this.xrTable2.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(228), ConstantProvider.FloatConstantProvider(1268));
        this.xrTable2.StylePriority.UseFont = false;
        // 
        // xrTableRow2
        // 
        this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell3,
            this.xrTableCell4});
        this.xrTableRow2.Name = StringTable2.StringResolver(456003);
        this.xrTableRow2.StylePriority.UseTextAlignment = false;
        this.xrTableRow2.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.xrTableRow2.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell3
        // 
        this.xrTableCell3.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(28), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringTable2.StringResolver(456060), (byte)0) });
        this.xrTableCell3.Multiline = true;
        this.xrTableCell3.Name = StringTable2.StringResolver(456117);
        this.xrTableCell3.Padding = new PaddingInfo(4, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell3.StylePriority.UseFont = false;
        this.xrTableCell3.StylePriority.UsePadding = false;
        this.xrTableCell3.StylePriority.UseTextAlignment = false;
        this.xrTableCell3.Text = StringTable2.StringResolver(456120);
        this.xrTableCell3.TextAlignment = TextAlignment.MiddleLeft;
        this.xrTableCell3.Weight = ConstantProvider.ScaledValueProvider(720);
        // 
        // xrTableCell4
        // 
        this.xrTableCell4.CanGrow = false;
        this.xrTableCell4.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(455674), StringTable2.StringResolver(456108)),
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(456163), StringTable2.StringResolver(455698))});
        this.xrTableCell4.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringTable2.StringResolver(456060), (byte)0) });
        this.xrTableCell4.Multiline = true;
        this.xrTableCell4.Name = StringTable2.StringResolver(455683);
        this.xrTableCell4.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell4.StylePriority.UseFont = false;
        this.xrTableCell4.StylePriority.UseTextAlignment = false;
        this.xrTableCell4.Text = StringTable2.StringResolver(455734);
        this.xrTableCell4.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.xrTableCell4.Weight = ConstantProvider.ScaledValueProvider(721);
        // 
        // xrTableRow3
        // 
        this.xrTableRow3.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell5,
            this.xrTableCell6});
        this.xrTableRow3.Name = StringTable2.StringResolver(455719);
        this.xrTableRow3.StylePriority.UseTextAlignment = false;
        this.xrTableRow3.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.xrTableRow3.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell5
        // 
        this.xrTableCell5.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(28), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringTable2.StringResolver(456060), (byte)0) });
        this.xrTableCell5.Multiline = true;
        this.xrTableCell5.Name = StringTable2.StringResolver(455722);
        this.xrTableCell5.Padding = new PaddingInfo(4, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell5.StylePriority.UseFont = false;
        this.xrTableCell5.StylePriority.UsePadding = false;
        this.xrTableCell5.StylePriority.UseTextAlignment = false;
        this.xrTableCell5.Text = StringTable2.StringResolver(455768);
        this.xrTableCell5.TextAlignment = TextAlignment.MiddleLeft;
        this.xrTableCell5.Weight = ConstantProvider.ScaledValueProvider(720);
        // 
        // xrTableCell6
        // 
        this.xrTableCell6.CanGrow = false;
        this.xrTableCell6.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(455674), StringTable2.StringResolver(455746)),
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(456163), StringTable2.StringResolver(455698))});
        this.xrTableCell6.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringTable2.StringResolver(456060), (byte)0) });
        this.xrTableCell6.Multiline = true;
        this.xrTableCell6.Name = StringTable2.StringResolver(455839);
        this.xrTableCell6.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell6.StylePriority.UseFont = false;
        this.xrTableCell6.StylePriority.UseTextAlignment = false;
        this.xrTableCell6.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.xrTableCell6.Weight = ConstantProvider.ScaledValueProvider(721);
        // 
        // xrTableRow4
        // 
        this.xrTableRow4.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell7,
            this.xrTableCell8});
        this.xrTableRow4.Name = StringTable2.StringResolver(455858);
        this.xrTableRow4.StylePriority.UseTextAlignment = false;
        this.xrTableRow4.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.xrTableRow4.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell7
        // 
        this.xrTableCell7.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(28), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringTable2.StringResolver(456060), (byte)0) });
        this.xrTableCell7.Multiline = true;
        this.xrTableCell7.Name = StringTable2.StringResolver(455911);
        this.xrTableCell7.Padding = new PaddingInfo(4, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell7.StylePriority.UseFont = false;
        this.xrTableCell7.StylePriority.UsePadding = false;
        this.xrTableCell7.StylePriority.UseTextAlignment = false;
        this.xrTableCell7.TextAlignment = TextAlignment.MiddleLeft;
        this.xrTableCell7.Weight = ConstantProvider.ScaledValueProvider(720);
        // 
        // xrTableCell8
        // 
        this.xrTableCell8.CanGrow = false;
        this.xrTableCell8.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringTable2.StringResolver(456060), (byte)0) });
        this.xrTableCell8.Multiline = true;
        this.xrTableCell8.Name = StringTable2.StringResolver(456473);
        this.xrTableCell8.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell8.StylePriority.UseFont = false;
        this.xrTableCell8.StylePriority.UseTextAlignment = false;
        this.xrTableCell8.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.xrTableCell8.Weight = ConstantProvider.ScaledValueProvider(721);
        // 
        // xrTableRow5
        // 
        this.xrTableRow5.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell9,
            this.xrTableCell10});
        this.xrTableRow5.Name = StringTable2.StringResolver(456508);
        this.xrTableRow5.StylePriority.UseTextAlignment = false;
        this.xrTableRow5.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.xrTableRow5.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell9
        // 
        this.xrTableCell9.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(28), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringTable2.StringResolver(456060), (byte)0) });
        this.xrTableCell9.Multiline = true;
        this.xrTableCell9.Name = StringTable2.StringResolver(456483);
        this.xrTableCell9.Padding = new PaddingInfo(4, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell9.StylePriority.UseFont = false;
        this.xrTableCell9.StylePriority.UsePadding = false;
        this.xrTableCell9.StylePriority.UseTextAlignment = false;
        this.xrTableCell9.Text = StringTable2.StringResolver(456529);
        this.xrTableCell9.TextAlignment = TextAlignment.MiddleLeft;
        this.xrTableCell9.Weight = ConstantProvider.ScaledValueProvider(720);
        // 
        // xrTableCell10
        // 
        this.xrTableCell10.CanGrow = false;
        this.xrTableCell10.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(455674), StringTable2.StringResolver(456517)),
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(456163), StringTable2.StringResolver(455698))});
        this.xrTableCell10.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringTable2.StringResolver(456060), (byte)0) });
        this.xrTableCell10.Multiline = true;
        this.xrTableCell10.Name = StringTable2.StringResolver(456605);
        this.xrTableCell10.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell10.StylePriority.UseFont = false;
        this.xrTableCell10.StylePriority.UseTextAlignment = false;
        this.xrTableCell10.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.xrTableCell10.Weight = ConstantProvider.ScaledValueProvider(721);
        // 
        // xrTableRow6
        // 
        this.xrTableRow6.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell11,
            this.xrTableCell12});
        this.xrTableRow6.Name = StringTable2.StringResolver(456579);
        this.xrTableRow6.StylePriority.UseTextAlignment = false;
        this.xrTableRow6.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.xrTableRow6.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell11
        // 
        this.xrTableCell11.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(28), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringTable2.StringResolver(456060), (byte)0) });
        this.xrTableCell11.Multiline = true;
        this.xrTableCell11.Name = StringTable2.StringResolver(456630);
        this.xrTableCell11.Padding = new PaddingInfo(4, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell11.StylePriority.UseFont = false;
        this.xrTableCell11.StylePriority.UsePadding = false;
        this.xrTableCell11.StylePriority.UseTextAlignment = false;
        this.xrTableCell11.Text = StringTable2.StringResolver(456612);
        this.xrTableCell11.TextAlignment = TextAlignment.MiddleLeft;
        this.xrTableCell11.Weight = ConstantProvider.ScaledValueProvider(720);
        // 
        // xrTableCell12
        // 
        this.xrTableCell12.CanGrow = false;
        this.xrTableCell12.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(455674), StringTable2.StringResolver(456622)),
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(456163), StringTable2.StringResolver(455698))});
        this.xrTableCell12.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringTable2.StringResolver(456060), (byte)0) });
        this.xrTableCell12.Multiline = true;
        this.xrTableCell12.Name = StringTable2.StringResolver(456260);
        this.xrTableCell12.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell12.StylePriority.UseFont = false;
        this.xrTableCell12.StylePriority.UseTextAlignment = false;
        this.xrTableCell12.Text = StringTable2.StringResolver(456266);
        this.xrTableCell12.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.xrTableCell12.Weight = ConstantProvider.ScaledValueProvider(721);
        // 
        // xrTableRow7
        // 
        this.xrTableRow7.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell13,
            this.xrTableCell14});
        this.xrTableRow7.Name = StringTable2.StringResolver(456315);
        this.xrTableRow7.StylePriority.UseTextAlignment = false;
        this.xrTableRow7.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.xrTableRow7.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell13
        // 
        this.xrTableCell13.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(28), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringTable2.StringResolver(456060), (byte)0) });
        this.xrTableCell13.Multiline = true;
        this.xrTableCell13.Name = StringTable2.StringResolver(456302);
        this.xrTableCell13.Padding = new PaddingInfo(4, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell13.StylePriority.UseFont = false;
        this.xrTableCell13.StylePriority.UsePadding = false;
        this.xrTableCell13.StylePriority.UseTextAlignment = false;
        this.xrTableCell13.Text = StringTable2.StringResolver(456348);
        this.xrTableCell13.TextAlignment = TextAlignment.MiddleLeft;
        this.xrTableCell13.Weight = ConstantProvider.ScaledValueProvider(720);
        // 
        // xrTableCell14
        // 
        this.xrTableCell14.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(455674), StringTable2.StringResolver(456373)),
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(456163), StringTable2.StringResolver(455698))});
        this.xrTableCell14.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringTable2.StringResolver(456060), (byte)0) });
        this.xrTableCell14.Multiline = true;
        this.xrTableCell14.Name = StringTable2.StringResolver(453608);
        this.xrTableCell14.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell14.StylePriority.UseFont = false;
        this.xrTableCell14.StylePriority.UseTextAlignment = false;
        this.xrTableCell14.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.xrTableCell14.Weight = ConstantProvider.ScaledValueProvider(721);
        // 
        // xrTableRow8
        // 
        this.xrTableRow8.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell15,
            this.xrTableCell16});
        this.xrTableRow8.Name = StringTable2.StringResolver(453150);
        this.xrTableRow8.StylePriority.UseTextAlignment = false;
        this.xrTableRow8.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.xrTableRow8.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell15
        // 
        this.xrTableCell15.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(28), DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringTable2.StringResolver(456060), (byte)0) });
        this.xrTableCell15.Multiline = true;
        this.xrTableCell15.Name = StringTable2.StringResolver(453152);
        this.xrTableCell15.Padding = new PaddingInfo(4, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell15.StylePriority.UseFont = false;
        this.xrTableCell15.StylePriority.UsePadding = false;
        this.xrTableCell15.StylePriority.UseTextAlignment = false;
        this.xrTableCell15.Text = StringTable2.StringResolver(453210);
        this.xrTableCell15.TextAlignment = TextAlignment.MiddleLeft;
        this.xrTableCell15.Weight = ConstantProvider.ScaledValueProvider(720);
        // 
        // xrTableCell16
        // 
        this.xrTableCell16.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(455674), StringTable2.StringResolver(453309)),
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(456163), StringTable2.StringResolver(455698))});
        this.xrTableCell16.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringTable2.StringResolver(456060), (byte)0) });
        this.xrTableCell16.Multiline = true;
        this.xrTableCell16.Name = StringTable2.StringResolver(454096);
        this.xrTableCell16.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell16.StylePriority.UseFont = false;
        this.xrTableCell16.StylePriority.UseTextAlignment = false;
        this.xrTableCell16.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.xrTableCell16.Weight = ConstantProvider.ScaledValueProvider(721);
        // 
        // xrLine5
        // 
        this.xrLine5.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(1269), ConstantProvider.FloatConstantProvider(1270));
        this.xrLine5.Name = StringTable2.StringResolver(453652);
        this.xrLine5.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(228), ConstantProvider.FloatConstantProvider(116));
        // 
        // xrLabel10
        // 
        this.xrLabel10.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(19), DXFontStyle.Bold);
        this.xrLabel10.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(1271), ConstantProvider.FloatConstantProvider(1272));
        this.xrLabel10.Multiline = true;
        this.xrLabel10.Name = StringTable2.StringResolver(453660);
        this.xrLabel10.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrLabel10.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(1266), ConstantProvider.FloatConstantProvider(55));
        this.xrLabel10.StylePriority.UseFont = false;
        this.xrLabel10.StylePriority.UsePadding = false;
        this.xrLabel10.Text = StringTable2.StringResolver(453639);
        // 
        // xrTable3
        // 
        this.xrTable3.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(9));
        this.xrTable3.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(1269), ConstantProvider.FloatConstantProvider(1264));
        this.xrTable3.Name = StringTable2.StringResolver(453647);
        this.xrTable3.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow9,
            this.xrTableRow10,
            this.xrTableRow11,
            this.xrTableRow12,
            this.xrTableRow13,
            this.xrTableRow14,
            this.xrTableRow15});
        this.xrTable3.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(228), ConstantProvider.FloatConstantProvider(1268));
        this.xrTable3.StylePriority.UseFont = false;
        // 
        // xrTableRow9
        // 
        this.xrTableRow9.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell17,
            this.xrTableCell18});
        this.xrTableRow9.Name = StringTable2.StringResolver(453696);
        this.xrTableRow9.StylePriority.UseTextAlignment = false;
        this.xrTableRow9.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.xrTableRow9.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell17
        // 
        this.xrTableCell17.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(28), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringTable2.StringResolver(456060), (byte)0) });
        this.xrTableCell17.Multiline = true;
        this.xrTableCell17.Name = StringTable2.StringResolver(453814);
        this.xrTableCell17.Padding = new PaddingInfo(4, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell17.StylePriority.UseFont = false;
        this.xrTableCell17.StylePriority.UsePadding = false;
        this.xrTableCell17.StylePriority.UseTextAlignment = false;
        this.xrTableCell17.Text = StringTable2.StringResolver(456120);
        this.xrTableCell17.TextAlignment = TextAlignment.MiddleLeft;
        this.xrTableCell17.Weight = ConstantProvider.ScaledValueProvider(720);
        // 
        // xrTableCell18
        // 
        this.xrTableCell18.CanGrow = false;
        this.xrTableCell18.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(455674), StringTable2.StringResolver(453800)),
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(456163), StringTable2.StringResolver(455698))});
        this.xrTableCell18.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringTable2.StringResolver(456060), (byte)0) });
        this.xrTableCell18.Multiline = true;
        this.xrTableCell18.Name = StringTable2.StringResolver(453868);
        this.xrTableCell18.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell18.StylePriority.UseFont = false;
        this.xrTableCell18.StylePriority.UseTextAlignment = false;
        this.xrTableCell18.Text = StringTable2.StringResolver(455734);
        this.xrTableCell18.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.xrTableCell18.Weight = ConstantProvider.ScaledValueProvider(721);
        // 
        // xrTableRow10
        // 
        this.xrTableRow10.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell19,
            this.xrTableCell20});
        this.xrTableRow10.Name = StringTable2.StringResolver(454419);
        this.xrTableRow10.StylePriority.UseTextAlignment = false;
        this.xrTableRow10.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.xrTableRow10.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell19
        // 
        this.xrTableCell19.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(28), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringTable2.StringResolver(456060), (byte)0) });
        this.xrTableCell19.Multiline = true;
        this.xrTableCell19.Name = StringTable2.StringResolver(454402);
        this.xrTableCell19.Padding = new PaddingInfo(4, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell19.StylePriority.UseFont = false;
        this.xrTableCell19.StylePriority.UsePadding = false;
        this.xrTableCell19.StylePriority.UseTextAlignment = false;
        this.xrTableCell19.Text = StringTable2.StringResolver(455768);
        this.xrTableCell19.TextAlignment = TextAlignment.MiddleLeft;
        this.xrTableCell19.Weight = ConstantProvider.ScaledValueProvider(720);
        // 
        // xrTableCell20
        // 
        this.xrTableCell20.CanGrow = false;
        this.xrTableCell20.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(455674), StringTable2.StringResolver(454438)),
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(456163), StringTable2.StringResolver(455698))});
        this.xrTableCell20.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringTable2.StringResolver(456060), (byte)0) });
        this.xrTableCell20.Multiline = true;
        this.xrTableCell20.Name = StringTable2.StringResolver(454553);
        this.xrTableCell20.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell20.StylePriority.UseFont = false;
        this.xrTableCell20.StylePriority.UseTextAlignment = false;
        this.xrTableCell20.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.xrTableCell20.Weight = ConstantProvider.ScaledValueProvider(721);
        // 
        // xrTableRow11
        // 
        this.xrTableRow11.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell21,
            this.xrTableCell22});
        this.xrTableRow11.Name = StringTable2.StringResolver(454543);
        this.xrTableRow11.StylePriority.UseTextAlignment = false;
        this.xrTableRow11.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.xrTableRow11.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell21
        // 
        this.xrTableCell21.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(28), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringTable2.StringResolver(456060), (byte)0) });
        this.xrTableCell21.Multiline = true;
        this.xrTableCell21.Name = StringTable2.StringResolver(454607);
        this.xrTableCell21.Padding = new PaddingInfo(4, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell21.StylePriority.UseFont = false;
        this.xrTableCell21.StylePriority.UsePadding = false;
        this.xrTableCell21.StylePriority.UseTextAlignment = false;
        this.xrTableCell21.Text = StringTable2.StringResolver(454150);
        this.xrTableCell21.TextAlignment = TextAlignment.MiddleLeft;
        this.xrTableCell21.Weight = ConstantProvider.ScaledValueProvider(720);
        // 
        // xrTableCell22
        // 
        this.xrTableCell22.CanGrow = false;
        this.xrTableCell22.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(455674), StringTable2.StringResolver(454225)),
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(456163), StringTable2.StringResolver(455698))});
        this.xrTableCell22.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringTable2.StringResolver(456060), (byte)0) });
        this.xrTableCell22.Multiline = true;
        this.xrTableCell22.Name = StringTable2.StringResolver(454330);
        this.xrTableCell22.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell22.StylePriority.UseFont = false;
        this.xrTableCell22.StylePriority.UseTextAlignment = false;
        this.xrTableCell22.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.xrTableCell22.Weight = ConstantProvider.ScaledValueProvider(721);
        // 
        // xrTableRow12
        // 
        this.xrTableRow12.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell23,
            this.xrTableCell24});
        this.xrTableRow12.Name = StringTable2.StringResolver(454312);
        this.xrTableRow12.StylePriority.UseTextAlignment = false;
        this.xrTableRow12.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.xrTableRow12.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell23
        // 
        this.xrTableCell23.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(28), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringTable2.StringResolver(456060), (byte)0) });
        this.xrTableCell23.Multiline = true;
        this.xrTableCell23.Name = StringTable2.StringResolver(454387);
        this.xrTableCell23.Padding = new PaddingInfo(4, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell23.StylePriority.UseFont = false;
        this.xrTableCell23.StylePriority.UsePadding = false;
        this.xrTableCell23.StylePriority.UseTextAlignment = false;
        this.xrTableCell23.Text = StringTable2.StringResolver(456529);
        this.xrTableCell23.TextAlignment = TextAlignment.MiddleLeft;
        this.xrTableCell23.Weight = ConstantProvider.ScaledValueProvider(720);
        // 
        // xrTableCell24
        // 
        this.xrTableCell24.CanGrow = false;
        this.xrTableCell24.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(455674), StringTable2.StringResolver(454369)),
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(456163), StringTable2.StringResolver(455698))});
        this.xrTableCell24.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringTable2.StringResolver(456060), (byte)0) });
        this.xrTableCell24.Multiline = true;
        this.xrTableCell24.Name = StringTable2.StringResolver(450927);
        this.xrTableCell24.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell24.StylePriority.UseFont = false;
        this.xrTableCell24.StylePriority.UseTextAlignment = false;
        this.xrTableCell24.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.xrTableCell24.Weight = ConstantProvider.ScaledValueProvider(721);
        // 
        // xrTableRow13
        // 
        this.xrTableRow13.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell25,
            this.xrTableCell26});
        this.xrTableRow13.Name = StringTable2.StringResolver(450946);
        this.xrTableRow13.StylePriority.UseTextAlignment = false;
        this.xrTableRow13.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.xrTableRow13.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell25
        // 
        this.xrTableCell25.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(28), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringTable2.StringResolver(456060), (byte)0) });
        this.xrTableCell25.Multiline = true;
        this.xrTableCell25.Name = StringTable2.StringResolver(451001);
        this.xrTableCell25.Padding = new PaddingInfo(4, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell25.StylePriority.UseFont = false;
        this.xrTableCell25.StylePriority.UsePadding = false;
        this.xrTableCell25.StylePriority.UseTextAlignment = false;
        this.xrTableCell25.Text = StringTable2.StringResolver(456612);
        this.xrTableCell25.TextAlignment = TextAlignment.MiddleLeft;
        this.xrTableCell25.Weight = ConstantProvider.ScaledValueProvider(720);
        // 
        // xrTableCell26
        // 
        this.xrTableCell26.CanGrow = false;
        this.xrTableCell26.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(455674), StringTable2.StringResolver(450991)),
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(456163), StringTable2.StringResolver(455698))});
        this.xrTableCell26.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringTable2.StringResolver(456060), (byte)0) });
        this.xrTableCell26.Multiline = true;
        this.xrTableCell26.Name = StringTable2.StringResolver(450665);
        this.xrTableCell26.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell26.StylePriority.UseFont = false;
        this.xrTableCell26.StylePriority.UseTextAlignment = false;
        this.xrTableCell26.Text = StringTable2.StringResolver(456266);
        this.xrTableCell26.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.xrTableCell26.Weight = ConstantProvider.ScaledValueProvider(721);
        // 
        // xrTableRow14
        // 
        this.xrTableRow14.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell27,
            this.xrTableCell28});
        this.xrTableRow14.Name = StringTable2.StringResolver(451817);
        this.xrTableRow14.StylePriority.UseTextAlignment = false;
        this.xrTableRow14.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.xrTableRow14.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell27
        // 
        this.xrTableCell27.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(28), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringTable2.StringResolver(456060), (byte)0) });
        this.xrTableCell27.Multiline = true;
        this.xrTableCell27.Name = StringTable2.StringResolver(452200);
        this.xrTableCell27.Padding = new PaddingInfo(4, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell27.StylePriority.UseFont = false;
        this.xrTableCell27.StylePriority.UsePadding = false;
        this.xrTableCell27.StylePriority.UseTextAlignment = false;
        this.xrTableCell27.Text = StringTable2.StringResolver(456348);
        this.xrTableCell27.TextAlignment = TextAlignment.MiddleLeft;
        this.xrTableCell27.Weight = ConstantProvider.ScaledValueProvider(720);
        // 
        // xrTableCell28
        // 
        this.xrTableCell28.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(455674), StringTable2.StringResolver(452300)),
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(456163), StringTable2.StringResolver(455698))});
        this.xrTableCell28.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringTable2.StringResolver(456060), (byte)0) });
        this.xrTableCell28.Multiline = true;
        this.xrTableCell28.Name = StringTable2.StringResolver(448916);
        this.xrTableCell28.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell28.StylePriority.UseFont = false;
        this.xrTableCell28.StylePriority.UseTextAlignment = false;
        this.xrTableCell28.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.xrTableCell28.Weight = ConstantProvider.ScaledValueProvider(721);
        // 
        // xrTableRow15
        // 
        this.xrTableRow15.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell29,
            this.xrTableCell30});
        this.xrTableRow15.Name = StringTable2.StringResolver(448943);
        this.xrTableRow15.StylePriority.UseTextAlignment = false;
        this.xrTableRow15.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.xrTableRow15.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell29
        // 
        this.xrTableCell29.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(28), DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringTable2.StringResolver(456060), (byte)0) });
        this.xrTableCell29.Multiline = true;
        this.xrTableCell29.Name = StringTable2.StringResolver(448963);
        this.xrTableCell29.Padding = new PaddingInfo(4, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell29.StylePriority.UseFont = false;
        this.xrTableCell29.StylePriority.UsePadding = false;
        this.xrTableCell29.StylePriority.UseTextAlignment = false;
        this.xrTableCell29.Text = StringTable2.StringResolver(453210);
        this.xrTableCell29.TextAlignment = TextAlignment.MiddleLeft;
        this.xrTableCell29.Weight = ConstantProvider.ScaledValueProvider(720);
        // 
        // xrTableCell30
        // 
        this.xrTableCell30.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(455674), StringTable2.StringResolver(448605)),
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(456163), StringTable2.StringResolver(455698))});
        this.xrTableCell30.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringTable2.StringResolver(456060), (byte)0) });
        this.xrTableCell30.Multiline = true;
        this.xrTableCell30.Name = StringTable2.StringResolver(449375);
        this.xrTableCell30.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell30.StylePriority.UseFont = false;
        this.xrTableCell30.StylePriority.UseTextAlignment = false;
        this.xrTableCell30.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.xrTableCell30.Weight = ConstantProvider.ScaledValueProvider(721);
        // 
        // xrTable4
        // 
        this.xrTable4.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(9));
        this.xrTable4.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(1271), ConstantProvider.FloatConstantProvider(1273));
        this.xrTable4.Name = StringTable2.StringResolver(449462);
        this.xrTable4.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow16});
        this.xrTable4.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(228), ConstantProvider.FloatConstantProvider(1274));
        this.xrTable4.StylePriority.UseFont = false;
        // 
        // xrTableRow16
        // 
        this.xrTableRow16.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell31,
            this.xrTableCell32});
        this.xrTableRow16.Name = StringTable2.StringResolver(449040);
        this.xrTableRow16.StylePriority.UseTextAlignment = false;
        this.xrTableRow16.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.xrTableRow16.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell31
        // 
        this.xrTableCell31.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(28), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringTable2.StringResolver(456060), (byte)0) });
        this.xrTableCell31.Multiline = true;
        this.xrTableCell31.Name = StringTable2.StringResolver(449075);
        this.xrTableCell31.Padding = new PaddingInfo(4, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell31.StylePriority.UseFont = false;
        this.xrTableCell31.StylePriority.UsePadding = false;
        this.xrTableCell31.StylePriority.UseTextAlignment = false;
        this.xrTableCell31.Text = StringTable2.StringResolver(449642);
        this.xrTableCell31.TextAlignment = TextAlignment.MiddleLeft;
        this.xrTableCell31.Weight = ConstantProvider.ScaledValueProvider(720);
        // 
        // xrTableCell32
        // 
        this.xrTableCell32.CanGrow = false;
        this.xrTableCell32.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(455674), StringTable2.StringResolver(449746)),
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(456163), StringTable2.StringResolver(455698))});
        this.xrTableCell32.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringTable2.StringResolver(456060), (byte)0) });
        this.xrTableCell32.Multiline = true;
        this.xrTableCell32.Name = StringTable2.StringResolver(450306);
        this.xrTableCell32.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell32.StylePriority.UseFont = false;
        this.xrTableCell32.StylePriority.UseTextAlignment = false;
        this.xrTableCell32.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.xrTableCell32.TextFormatString = StringTable2.StringResolver(450428);
        this.xrTableCell32.Weight = ConstantProvider.ScaledValueProvider(721);
        // 
        // xrLabel11
        // 
        this.xrLabel11.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(19), DXFontStyle.Bold);
        this.xrLabel11.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(1271), ConstantProvider.FloatConstantProvider(1275));
        this.xrLabel11.Multiline = true;
        this.xrLabel11.Name = StringTable2.StringResolver(450483);
        this.xrLabel11.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrLabel11.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(1276), ConstantProvider.FloatConstantProvider(55));
        this.xrLabel11.StylePriority.UseFont = false;
        this.xrLabel11.StylePriority.UsePadding = false;
        this.xrLabel11.Text = StringTable2.StringResolver(449642);
        // 
        // xrLine6
        // 
        this.xrLine6.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(1271), ConstantProvider.FloatConstantProvider(1277));
        this.xrLine6.Name = StringTable2.StringResolver(450228);
        this.xrLine6.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(228), ConstantProvider.FloatConstantProvider(1278));
        // 
        // xrLine7
        // 
        this.xrLine7.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(1271), ConstantProvider.FloatConstantProvider(1279));
        this.xrLine7.Name = StringTable2.StringResolver(450265);
        this.xrLine7.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(228), ConstantProvider.FloatConstantProvider(116));
        // 
        // xrLine1
        // 
        this.xrLine1.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(1262), ConstantProvider.FloatConstantProvider(1279));
        this.xrLine1.Name = StringTable2.StringResolver(450279);
        this.xrLine1.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(228), ConstantProvider.FloatConstantProvider(116));
        // 
        // xrLine2
        // 
        this.xrLine2.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(1262), ConstantProvider.FloatConstantProvider(1280));
        this.xrLine2.Name = StringTable2.StringResolver(450287);
        this.xrLine2.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(228), ConstantProvider.FloatConstantProvider(116));
        // 
        // xrLabel8
        // 
        this.xrLabel8.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(19), DXFontStyle.Bold);
        this.xrLabel8.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(1262), ConstantProvider.FloatConstantProvider(1281));
        this.xrLabel8.Multiline = true;
        this.xrLabel8.Name = StringTable2.StringResolver(446801);
        this.xrLabel8.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrLabel8.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(1266), ConstantProvider.FloatConstantProvider(69));
        this.xrLabel8.StylePriority.UseFont = false;
        this.xrLabel8.StylePriority.UsePadding = false;
        this.xrLabel8.Text = StringTable2.StringResolver(446971);
        // 
        // xrTable1
        // 
        this.xrTable1.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(9));
        this.xrTable1.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(1262), ConstantProvider.FloatConstantProvider(1282));
        this.xrTable1.Name = StringTable2.StringResolver(447118);
        this.xrTable1.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow1});
        this.xrTable1.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(228), ConstantProvider.FloatConstantProvider(1283));
        this.xrTable1.StylePriority.UseFont = false;
        // 
        // xrTableRow1
        // 
        this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2});
        this.xrTableRow1.Name = StringTable2.StringResolver(447218);
        this.xrTableRow1.StylePriority.UseTextAlignment = false;
        this.xrTableRow1.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.xrTableRow1.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell1
        // 
        this.xrTableCell1.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(28), DXFontStyle.Bold, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringTable2.StringResolver(456060), (byte)0) });
        this.xrTableCell1.Multiline = true;
        this.xrTableCell1.Name = StringTable2.StringResolver(447754);
        this.xrTableCell1.Padding = new PaddingInfo(4, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell1.StylePriority.UseFont = false;
        this.xrTableCell1.StylePriority.UsePadding = false;
        this.xrTableCell1.StylePriority.UseTextAlignment = false;
        this.xrTableCell1.Text = StringTable2.StringResolver(446971);
        this.xrTableCell1.TextAlignment = TextAlignment.MiddleLeft;
        this.xrTableCell1.Weight = ConstantProvider.ScaledValueProvider(720);
        // 
        // xrTableCell2
        // 
        this.xrTableCell2.CanGrow = false;
        this.xrTableCell2.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(455674), StringTable2.StringResolver(447812)),
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(456163), StringTable2.StringResolver(455698))});
        this.xrTableCell2.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringTable2.StringResolver(456060), (byte)0) });
        this.xrTableCell2.Multiline = true;
        this.xrTableCell2.Name = StringTable2.StringResolver(447922);
        this.xrTableCell2.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell2.StylePriority.UseFont = false;
        this.xrTableCell2.StylePriority.UseTextAlignment = false;
        this.xrTableCell2.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.xrTableCell2.Weight = ConstantProvider.ScaledValueProvider(721);
        // 
        // xrLine3
        // 
        this.xrLine3.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(1269), ConstantProvider.FloatConstantProvider(1284));
        this.xrLine3.Name = StringTable2.StringResolver(447916);
        this.xrLine3.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(228), ConstantProvider.FloatConstantProvider(116));
        // 
        // xrLine8
        // 
        this.xrLine8.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(1271), ConstantProvider.FloatConstantProvider(1285));
        this.xrLine8.Name = StringTable2.StringResolver(447950);
        this.xrLine8.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(228), ConstantProvider.FloatConstantProvider(116));
        // 
        // xrLine9
        // 
        this.xrLine9.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(1271), ConstantProvider.FloatConstantProvider(1286));
        this.xrLine9.Name = StringTable2.StringResolver(447970);
        this.xrLine9.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(228), ConstantProvider.FloatConstantProvider(1278));
        // 
        // xrLabel12
        // 
        this.xrLabel12.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(19), DXFontStyle.Bold);
        this.xrLabel12.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(1271), ConstantProvider.FloatConstantProvider(1287));
        this.xrLabel12.Multiline = true;
        this.xrLabel12.Name = StringTable2.StringResolver(447509);
        this.xrLabel12.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrLabel12.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(1276), ConstantProvider.FloatConstantProvider(55));
        this.xrLabel12.StylePriority.UseFont = false;
        this.xrLabel12.StylePriority.UsePadding = false;
        this.xrLabel12.Text = StringTable2.StringResolver(447519);
        // 
        // xrTable5
        // 
        this.xrTable5.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(9));
        this.xrTable5.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(1271), ConstantProvider.FloatConstantProvider(1288));
        this.xrTable5.Name = StringTable2.StringResolver(447548);
        this.xrTable5.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow17});
        this.xrTable5.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(228), ConstantProvider.FloatConstantProvider(1274));
        this.xrTable5.StylePriority.UseFont = false;
        // 
        // xrTableRow17
        // 
        this.xrTableRow17.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell33,
            this.xrTableCell34});
        this.xrTableRow17.Name = StringTable2.StringResolver(447553);
        this.xrTableRow17.StylePriority.UseTextAlignment = false;
        this.xrTableRow17.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.xrTableRow17.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // xrTableCell33
        // 
        this.xrTableCell33.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(28), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringTable2.StringResolver(456060), (byte)0) });
        this.xrTableCell33.Multiline = true;
        this.xrTableCell33.Name = StringTable2.StringResolver(447590);
        this.xrTableCell33.Padding = new PaddingInfo(4, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell33.StylePriority.UseFont = false;
        this.xrTableCell33.StylePriority.UsePadding = false;
        this.xrTableCell33.StylePriority.UseTextAlignment = false;
        this.xrTableCell33.Text = StringTable2.StringResolver(447670);
        this.xrTableCell33.TextAlignment = TextAlignment.MiddleLeft;
        this.xrTableCell33.Weight = ConstantProvider.ScaledValueProvider(720);
        // 
        // xrTableCell34
        // 
        this.xrTableCell34.CanGrow = false;
        this.xrTableCell34.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(455674), StringTable2.StringResolver(447739))});
        this.xrTableCell34.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(9), DXFontStyle.Regular, DXGraphicsUnit.Point, new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(StringTable2.StringResolver(456060), (byte)0) });
        this.xrTableCell34.Multiline = true;
        this.xrTableCell34.Name = StringTable2.StringResolver(455734);
        this.xrTableCell34.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell34.StylePriority.UseFont = false;
        this.xrTableCell34.StylePriority.UseTextAlignment = false;
        this.xrTableCell34.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.xrTableCell34.TextFormatString = StringTable2.StringResolver(448289);
        this.xrTableCell34.Weight = ConstantProvider.ScaledValueProvider(721);
        // 
        // objectDataSource1
        // 
        this.objectDataSource1.DataSource = typeof(WorkbookVM);
        this.objectDataSource1.Name = StringTable2.StringResolver(448350);
        // 
        // parameter_Requester
        // 
        this.parameter_Requester.AllowNull = true;
        this.parameter_Requester.Description = StringTable2.StringResolver(458427);
        this.parameter_Requester.Name = StringTable2.StringResolver(448333);
        this.parameter_Requester.ValueInfo = StringTable2.StringResolver(448369);
        // 
        // parameter_loadPurpose
        // 
        this.parameter_loadPurpose.AllowNull = true;
        this.parameter_loadPurpose.Description = StringTable2.StringResolver(455627);
        this.parameter_loadPurpose.Name = StringTable2.StringResolver(448371);
        this.parameter_loadPurpose.ValueInfo = StringTable2.StringResolver(448369);
        // 
        // Br3
        // 
        this.Br3.AllowNull = true;
        this.Br3.Description = StringTable2.StringResolver(448440);
        this.Br3.Name = StringTable2.StringResolver(448442);
        this.Br3.Tag = StringTable2.StringResolver(448419);
        this.Br3.ValueInfo = StringTable2.StringResolver(448369);
        // 
        // xrTable6
        // 
        this.xrTable6.Borders = BorderSide.All;
        this.xrTable6.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(448425), StringTable2.StringResolver(448471))});
        this.xrTable6.LocationFloat = new PointFloat(ConstantProvider.FloatConstantProvider(219), ConstantProvider.FloatConstantProvider(220));
        this.xrTable6.Name = StringTable2.StringResolver(448122);
        this.xrTable6.Padding = new PaddingInfo(0, 0, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTable6.ProcessHiddenCellMode = ProcessHiddenCellMode.DecreaseTableWidth;
        this.xrTable6.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow18,
            this.xrTableRow19});
        this.xrTable6.SizeF = new SizeF(ConstantProvider.FloatConstantProvider(203), ConstantProvider.FloatConstantProvider(221));
        this.xrTable6.StylePriority.UseBorders = false;
        this.xrTable6.StylePriority.UsePadding = false;
        // 
        // xrTableRow18
        // 
        this.xrTableRow18.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell35,
            this.xrTableCell36,
            this.xrTableCell37,
            this.xrTableCell38,
            this.xrTableCell39});
        this.xrTableRow18.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(9));
        this.xrTableRow18.Name = StringTable2.StringResolver(448140);
        this.xrTableRow18.StylePriority.UseFont = false;
        this.xrTableRow18.Weight = ConstantProvider.ScaledValueProvider(474);
        // 
        // xrTableCell35
        // 
        this.xrTableCell35.Borders = BorderSide.Top | BorderSide.Bottom;
        this.xrTableCell35.CanGrow = false;
        this.xrTableCell35.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(455674), StringTable2.StringResolver(448218)),
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(448206), StringTable2.StringResolver(444679)),
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(444773), StringTable2.StringResolver(444781))});
        this.xrTableCell35.Name = StringTable2.StringResolver(444909);
        this.xrTableCell35.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell35.StylePriority.UseBorders = false;
        this.xrTableCell35.StylePriority.UseTextAlignment = false;
        this.xrTableCell35.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.xrTableCell35.TextTrimming = StringTrimming.EllipsisCharacter;
        this.xrTableCell35.Weight = ConstantProvider.ScaledValueProvider(419);
        // 
        // xrTableCell36
        // 
        this.xrTableCell36.Borders = BorderSide.Top | BorderSide.Bottom;
        this.xrTableCell36.CanGrow = false;
        this.xrTableCell36.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(455674), StringTable2.StringResolver(444417)),
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(448206), StringTable2.StringResolver(444580))});
        this.xrTableCell36.Name = StringTable2.StringResolver(445207);
        this.xrTableCell36.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell36.StylePriority.UseBorders = false;
        this.xrTableCell36.StylePriority.UseTextAlignment = false;
        this.xrTableCell36.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.xrTableCell36.TextTrimming = StringTrimming.EllipsisCharacter;
        this.xrTableCell36.Weight = ConstantProvider.ScaledValueProvider(419);
        // 
        // xrTableCell37
        // 
        this.xrTableCell37.Borders = BorderSide.Top | BorderSide.Bottom;
        this.xrTableCell37.CanGrow = false;
        this.xrTableCell37.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(455674), StringTable2.StringResolver(445230)),
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(448206), StringTable2.StringResolver(445348)),
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(444773), StringTable2.StringResolver(444973))});
        this.xrTableCell37.Name = StringTable2.StringResolver(445096);
        this.xrTableCell37.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell37.StylePriority.UseBorders = false;
        this.xrTableCell37.StylePriority.UseTextAlignment = false;
        this.xrTableCell37.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.xrTableCell37.TextTrimming = StringTrimming.EllipsisCharacter;
        this.xrTableCell37.Weight = ConstantProvider.ScaledValueProvider(419);
        // 
        // xrTableCell38
        // 
        this.xrTableCell38.Borders = BorderSide.Top | BorderSide.Bottom;
        this.xrTableCell38.CanGrow = false;
        this.xrTableCell38.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(455674), StringTable2.StringResolver(445704)),
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(448206), StringTable2.StringResolver(445811)),
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(444773), StringTable2.StringResolver(445922))});
        this.xrTableCell38.Name = StringTable2.StringResolver(446035);
        this.xrTableCell38.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell38.StylePriority.UseBorders = false;
        this.xrTableCell38.StylePriority.UseTextAlignment = false;
        this.xrTableCell38.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.xrTableCell38.TextTrimming = StringTrimming.EllipsisCharacter;
        this.xrTableCell38.Weight = ConstantProvider.ScaledValueProvider(419);
        // 
        // xrTableCell39
        // 
        this.xrTableCell39.Borders = BorderSide.None;
        this.xrTableCell39.Multiline = true;
        this.xrTableCell39.Name = StringTable2.StringResolver(446073);
        this.xrTableCell39.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell39.StylePriority.UseBorders = false;
        this.xrTableCell39.StylePriority.UseTextAlignment = false;
        this.xrTableCell39.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.xrTableCell39.Weight = ConstantProvider.ScaledValueProvider(420);
        // 
        // xrTableRow19
        // 
        this.xrTableRow19.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell40,
            this.xrTableCell41,
            this.xrTableCell42,
            this.xrTableCell43,
            this.xrTableCell44});
        this.xrTableRow19.Name = StringTable2.StringResolver(446134);
        this.xrTableRow19.Weight = ConstantProvider.ScaledValueProvider(475);
        // 
        // xrTableCell40
        // 
        this.xrTableCell40.Borders = BorderSide.Top | BorderSide.Bottom;
        this.xrTableCell40.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(448206), StringTable2.StringResolver(444679)),
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(444773), StringTable2.StringResolver(444781))});
        this.xrTableCell40.Multiline = true;
        this.xrTableCell40.Name = StringTable2.StringResolver(442696);
        this.xrTableCell40.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell40.StylePriority.UseBorders = false;
        this.xrTableCell40.Weight = ConstantProvider.ScaledValueProvider(419);
        // 
        // xrTableCell41
        // 
        this.xrTableCell41.Borders = BorderSide.Top | BorderSide.Bottom;
        this.xrTableCell41.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(448206), StringTable2.StringResolver(444580))});
        this.xrTableCell41.Multiline = true;
        this.xrTableCell41.Name = StringTable2.StringResolver(442965);
        this.xrTableCell41.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell41.StylePriority.UseBorders = false;
        this.xrTableCell41.Weight = ConstantProvider.ScaledValueProvider(419);
        // 
        // xrTableCell42
        // 
        this.xrTableCell42.Borders = BorderSide.Top | BorderSide.Bottom;
        this.xrTableCell42.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(448206), StringTable2.StringResolver(445348)),
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(444773), StringTable2.StringResolver(443728))});
        this.xrTableCell42.Multiline = true;
        this.xrTableCell42.Name = StringTable2.StringResolver(471589);
        this.xrTableCell42.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell42.StylePriority.UseBorders = false;
        this.xrTableCell42.Weight = ConstantProvider.ScaledValueProvider(419);
        // 
        // xrTableCell43
        // 
        this.xrTableCell43.Borders = BorderSide.Top | BorderSide.Bottom;
        this.xrTableCell43.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(448206), StringTable2.StringResolver(445811)),
            new ExpressionBinding(StringTable2.StringResolver(455670), StringTable2.StringResolver(444773), StringTable2.StringResolver(472344))});
        this.xrTableCell43.Multiline = true;
        this.xrTableCell43.Name = StringTable2.StringResolver(472487);
        this.xrTableCell43.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell43.StylePriority.UseBorders = false;
        this.xrTableCell43.Weight = ConstantProvider.ScaledValueProvider(419);
        // 
        // xrTableCell44
        // 
        this.xrTableCell44.Borders = BorderSide.None;
        this.xrTableCell44.Multiline = true;
        this.xrTableCell44.Name = StringTable2.StringResolver(472076);
        this.xrTableCell44.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatConstantProvider(4));
        this.xrTableCell44.StylePriority.UseBorders = false;
        this.xrTableCell44.Weight = ConstantProvider.ScaledValueProvider(420);
        // 
        // ReportTemplate
        // 
        this.Bands.AddRange(new Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail,
            this.DetailReport});
        this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.objectDataSource1});
        this.DataSource = this.objectDataSource1;
        this.Font = new DXFont(StringTable2.StringResolver(458604), ConstantProvider.FloatConstantProvider(28));
        this.Margins = new DXMargins(ConstantProvider.FloatConstantProvider(15), ConstantProvider.FloatConstantProvider(15), ConstantProvider.FloatConstantProvider(0), ConstantProvider.FloatConstantProvider(0));
        this.PageHeight = ConstantProvider.IntConstantProvider(91);
        this.PageWidth = ConstantProvider.IntConstantProvider(92);
        this.PaperKind = System.Drawing.Printing.PaperKind.A4;
        this.Parameters.AddRange(new Parameter[] {
            this.parameter_Requester,
            this.parameter_loadPurpose,
            this.Br3,
            this.parameter_선사명,
            this.parameter_Owner,
            this.parameter_dcName,
            this.parameter_dcEmail,
            this.Br1});
        this.StyleSheet.AddRange(new XRControlStyle[] {
            this.xrControlStyle1});
        this.Version = StringTable2.StringResolver(472234);
        ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.objectDataSource1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }
}
