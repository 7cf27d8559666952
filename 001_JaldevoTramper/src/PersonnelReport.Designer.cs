using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.ViewModel.Estimation;
using System.ComponentModel;
using System.Drawing;

partial class PersonnelReport
{
    /// <summary> 
    /// 設計工具所需的變數。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
    private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
    private DevExpress.XtraReports.UI.DetailBand Detail;
    private DevExpress.XtraReports.UI.XRLabel lblCaption1;
    private DevExpress.XtraReports.UI.XRLabel lblCaption2;
    private DevExpress.XtraReports.UI.XRLabel lblCaption3;
    private DevExpress.XtraReports.UI.XRLabel lblCaption4;
    private DevExpress.XtraReports.UI.XRLabel lblValue1;
    private DevExpress.XtraReports.UI.XRLabel lblValue2;
    private DevExpress.XtraReports.UI.XRLabel lblValue3;
    private DevExpress.XtraReports.UI.XRLabel lblValue4;
    private DevExpress.XtraReports.UI.XRPageInfo pageInfo;
    private DevExpress.XtraReports.UI.XRLabel lblHeader;
    private DevExpress.XtraReports.Parameters.Parameter paramPortName;
    private DevExpress.XtraReports.Parameters.Parameter paramYear;
    private DevExpress.XtraReports.Parameters.Parameter paramEstiMonth;
    private DevExpress.XtraReports.Parameters.Parameter paramQueryScope;
    private DevExpress.XtraReports.Parameters.Parameter paramAuth;
    private DevExpress.XtraReports.UI.XRControlStyle Title;
    private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
    private DevExpress.XtraReports.UI.DetailBand detailReportBand;
    private DevExpress.XtraReports.UI.XRLine line1;
    private DevExpress.XtraReports.UI.XRLine line2;
    private DevExpress.XtraReports.UI.XRLabel lblTable1Title;
    private DevExpress.XtraReports.UI.XRTable summaryTable1;
    private DevExpress.XtraReports.UI.XRTableRow table1Row1;
    private DevExpress.XtraReports.UI.XRTableCell table1Cell1;
    private DevExpress.XtraReports.UI.XRTableCell table1Cell2;
    private DevExpress.XtraReports.UI.XRTableRow table1Row2;
    private DevExpress.XtraReports.UI.XRTableCell table1Cell3;
    private DevExpress.XtraReports.UI.XRTableCell table1Cell4;
    private DevExpress.XtraReports.UI.XRTableRow table1Row3;
    private DevExpress.XtraReports.UI.XRTableCell table1Cell5;
    private DevExpress.XtraReports.UI.XRTableCell table1Cell6;
    private DevExpress.XtraReports.UI.XRTableRow table1Row4;
    private DevExpress.XtraReports.UI.XRTableCell table1Cell7;
    private DevExpress.XtraReports.UI.XRTableCell table1Cell8;
    private DevExpress.XtraReports.UI.XRTableRow table1Row5;
    private DevExpress.XtraReports.UI.XRTableCell table1Cell9;
    private DevExpress.XtraReports.UI.XRTableCell table1Cell10;
    private DevExpress.XtraReports.UI.XRTable summaryTable2;
    private DevExpress.XtraReports.UI.XRTableRow table2Row1;
    private DevExpress.XtraReports.UI.XRTableCell table2Cell1;
    private DevExpress.XtraReports.UI.XRTableCell table2Cell2;
    private DevExpress.XtraReports.UI.XRTableRow table2Row2;
    private DevExpress.XtraReports.UI.XRTableCell table2Cell3;
    private DevExpress.XtraReports.UI.XRTableCell table2Cell4;
    private DevExpress.XtraReports.UI.XRTableRow table2Row3;
    private DevExpress.XtraReports.UI.XRTableCell table2Cell5;
    private DevExpress.XtraReports.UI.XRTableCell table2Cell6;
    private DevExpress.XtraReports.UI.XRTableRow table2Row4;
    private DevExpress.XtraReports.UI.XRTableCell table2Cell7;
    private DevExpress.XtraReports.UI.XRTableCell table2Cell8;
    private DevExpress.XtraReports.UI.XRTableRow table2Row5;
    private DevExpress.XtraReports.UI.XRTableCell table2Cell9;
    private DevExpress.XtraReports.UI.XRTableCell table2Cell10;
    private DevExpress.XtraReports.UI.XRLabel lblTable2Title;
    private DevExpress.XtraReports.UI.XRLine line3;
    private DevExpress.XtraReports.UI.XRLine line4;
    private DevExpress.XtraReports.UI.XRLine line5;
    private DevExpress.XtraReports.UI.XRLine line6;
    private DevExpress.XtraReports.UI.XRLabel lblTable3Title;
    private DevExpress.XtraReports.UI.XRTable summaryTable3;
    private DevExpress.XtraReports.UI.XRTableRow table3Row1;
    private DevExpress.XtraReports.UI.XRTableCell table3Cell1;
    private DevExpress.XtraReports.UI.XRTableCell table3Cell2;
    private DevExpress.XtraReports.UI.XRTableRow table3Row2;
    private DevExpress.XtraReports.UI.XRTableCell table3Cell3;
    private DevExpress.XtraReports.UI.XRTableCell table3Cell4;
    private DevExpress.XtraReports.UI.XRTableRow table3Row3;
    private DevExpress.XtraReports.UI.XRTableCell table3Cell5;
    private DevExpress.XtraReports.UI.XRTableCell table3Cell6;
    private DevExpress.XtraReports.UI.XRTableRow table3Row4;
    private DevExpress.XtraReports.UI.XRTableCell table3Cell7;
    private DevExpress.XtraReports.UI.XRTableCell table3Cell8;
    private DevExpress.XtraReports.UI.XRTableRow table3Row5;
    private DevExpress.XtraReports.UI.XRTableCell table3Cell9;
    private DevExpress.XtraReports.UI.XRTableCell table3Cell10;
    private DevExpress.XtraReports.UI.XRTableRow table3Row6;
    private DevExpress.XtraReports.UI.XRTableCell table3Cell11;
    private DevExpress.XtraReports.UI.XRTableCell table3Cell12;
    private DevExpress.XtraReports.UI.XRTableRow table3Row7;
    private DevExpress.XtraReports.UI.XRTableCell table3Cell13;
    private DevExpress.XtraReports.UI.XRTableCell table3Cell14;
    private DevExpress.XtraReports.UI.XRTableRow table3Row8;
    private DevExpress.XtraReports.UI.XRTableCell table3Cell15;
    private DevExpress.XtraReports.UI.XRTableCell table3Cell16;
    private DevExpress.XtraReports.UI.XRTableRow table3Row9;
    private DevExpress.XtraReports.UI.XRTableCell table3Cell17;
    private DevExpress.XtraReports.UI.XRTableCell table3Cell18;
    private DevExpress.XtraReports.UI.XRTableRow table3Row10;
    private DevExpress.XtraReports.UI.XRTableCell table3Cell19;
    private DevExpress.XtraReports.UI.XRTableCell table3Cell20;
    private DevExpress.XtraReports.UI.XRTableRow table3Row11;
    private DevExpress.XtraReports.UI.XRTableCell table3Cell21;
    private DevExpress.XtraReports.UI.XRTableCell table3Cell22;
    private DevExpress.XtraReports.UI.XRTableRow table3Row12;
    private DevExpress.XtraReports.UI.XRTableCell table3Cell23;
    private DevExpress.XtraReports.UI.XRTableCell table3Cell24;
    private DevExpress.XtraReports.UI.XRTableRow table3Row13;
    private DevExpress.XtraReports.UI.XRTableCell table3Cell25;
    private DevExpress.XtraReports.UI.XRTableCell table3Cell26;
    private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;
    private DevExpress.XtraReports.Parameters.Parameter paramHidden;
    private DevExpress.XtraReports.UI.XRTable tableWorkbook;
    private DevExpress.XtraReports.UI.XRTableRow workbookRow1;
    private DevExpress.XtraReports.UI.XRTableCell workbookCell1;
    private DevExpress.XtraReports.UI.XRTableCell workbookCell2;
    private DevExpress.XtraReports.UI.XRTableCell workbookCell3;
    private DevExpress.XtraReports.UI.XRTableCell workbookCell4;
    private DevExpress.XtraReports.UI.XRTableCell workbookCell5;
    private DevExpress.XtraReports.UI.XRTableRow workbookRow2;
    private DevExpress.XtraReports.UI.XRTableCell workbookCell6;
    private DevExpress.XtraReports.UI.XRTableCell workbookCell7;
    private DevExpress.XtraReports.UI.XRTableCell workbookCell8;
    private DevExpress.XtraReports.UI.XRTableCell workbookCell9;
    private DevExpress.XtraReports.UI.XRTableCell workbookCell10;
    private DevExpress.XtraReports.Parameters.Parameter paramTitle;
    private DevExpress.XtraReports.Parameters.Parameter paramSubTitle;
    private DevExpress.XtraReports.Parameters.Parameter paramScope;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region 元件設計工具產生的程式碼

    private static string Res(int key)
    {
        return StringTable2.StringResolver(key);
    }

    private static int Num(int key)
    {
        return ConstantProvider.IntConstantProvider(key);
    }

    private static float Dim(int key)
    {
        return ConstantProvider.FloatConstantProvider(key);
    }

    private static double Ratio(int key)
    {
        return ConstantProvider.ScaledValueProvider(key);
    }

    private static DXFont CreateCellFont(float size, DXFontStyle style)
    {
        return new DXFont(Res(69495), size, style, DXGraphicsUnit.Point,
            new DXFontAdditionalProperty[] { new DXFontAdditionalProperty(Res(108305), (byte)0) });
    }

    private static ExpressionBinding Bind(int propertyKey, int expressionKey)
    {
        return new ExpressionBinding(Res(51597), Res(propertyKey), Res(expressionKey));
    }

    private static void SetupCaptionLabel(XRLabel label, int yKey, int nameKey, int textKey)
    {
        label.Font = new DXFont(Res(69495), Dim(28), DXFontStyle.Bold);
        label.LocationFloat = new PointFloat(Dim(3), Dim(yKey));
        label.Multiline = true;
        label.Name = Res(nameKey);
        label.Padding = new PaddingInfo(2, 2, 0, 0, Dim(4));
        label.SizeF = new SizeF(Dim(223), Dim(153));
        label.StylePriority.UseFont = false;
        label.Text = Res(textKey);
    }

    private static void SetupValueLabel(XRLabel label, int yKey, int nameKey, params ExpressionBinding[] bindings)
    {
        label.CanGrow = false;
        label.ExpressionBindings.AddRange(bindings);
        label.LocationFloat = new PointFloat(Dim(223), Dim(yKey));
        label.Name = Res(nameKey);
        label.Padding = new PaddingInfo(2, 2, 0, 0, Dim(4));
        label.SizeF = new SizeF(Dim(228), Dim(153));
        label.TextTrimming = StringTrimming.EllipsisCharacter;
    }

    private static void SetupSectionLabel(XRLabel label, PointFloat location, SizeF size, int nameKey, int textKey)
    {
        label.Font = new DXFont(Res(69495), Dim(19), DXFontStyle.Bold);
        label.LocationFloat = location;
        label.Multiline = true;
        label.Name = Res(nameKey);
        label.Padding = new PaddingInfo(2, 2, 0, 0, Dim(4));
        label.SizeF = size;
        label.StylePriority.UseFont = false;
        label.Text = Res(textKey);
    }

    private static void SetupLine(XRLine line, PointFloat location, SizeF size, int nameKey)
    {
        line.LocationFloat = location;
        line.Name = Res(nameKey);
        line.SizeF = size;
    }

    private static void SetupWorkbookCell(XRTableCell cell, int nameKey, params ExpressionBinding[] bindings)
    {
        cell.Borders = BorderSide.Top | BorderSide.Bottom;
        cell.CanGrow = false;
        cell.ExpressionBindings.AddRange(bindings);
        cell.Name = Res(nameKey);
        cell.Padding = new PaddingInfo(2, 2, 0, 0, Dim(4));
        cell.StylePriority.UseBorders = false;
        cell.StylePriority.UseTextAlignment = false;
        cell.TextAlignment = (TextAlignment)Num(32);
        cell.TextTrimming = StringTrimming.EllipsisCharacter;
        cell.Weight = Ratio(419);
    }

    private static void SetupWorkbookSubCell(XRTableCell cell, int nameKey, params ExpressionBinding[] bindings)
    {
        cell.Borders = BorderSide.Top | BorderSide.Bottom;
        cell.ExpressionBindings.AddRange(bindings);
        cell.Multiline = true;
        cell.Name = Res(nameKey);
        cell.Padding = new PaddingInfo(2, 2, 0, 0, Dim(4));
        cell.StylePriority.UseBorders = false;
        cell.Weight = Ratio(419);
    }

    private static void SetupSideTable(XRTable table, PointFloat location, SizeF size, int nameKey, params XRTableRow[] rows)
    {
        table.Font = new DXFont(Res(69495), Dim(9));
        table.LocationFloat = location;
        table.Name = Res(nameKey);
        table.Rows.AddRange(rows);
        table.SizeF = size;
        table.StylePriority.UseFont = false;
    }

    private static void SetupRow(XRTableRow row, int nameKey, XRTableCell captionCell, XRTableCell valueCell)
    {
        row.Cells.AddRange(new XRTableCell[] { captionCell, valueCell });
        row.Name = Res(nameKey);
        row.StylePriority.UseTextAlignment = false;
        row.TextAlignment = (TextAlignment)Num(32);
        row.Weight = Ratio(9);
    }

    private static void SetupCaptionCell(XRTableCell cell, int nameKey, int textKey, int weightKey, DXFontStyle style)
    {
        cell.Font = CreateCellFont(Dim(28), style);
        cell.Multiline = true;
        cell.Name = Res(nameKey);
        cell.Padding = new PaddingInfo(4, 2, 0, 0, Dim(4));
        cell.StylePriority.UseFont = false;
        cell.StylePriority.UsePadding = false;
        cell.StylePriority.UseTextAlignment = false;
        cell.Text = Res(textKey);
        cell.TextAlignment = (TextAlignment)Num(33);
        cell.Weight = Ratio(weightKey);
    }

    private static void SetupValueCell(XRTableCell cell, int nameKey, int weightKey, bool canGrow, params ExpressionBinding[] bindings)
    {
        cell.CanGrow = canGrow;
        cell.ExpressionBindings.AddRange(bindings);
        cell.Font = CreateCellFont(Dim(9), DXFontStyle.Regular);
        cell.Multiline = true;
        cell.Name = Res(nameKey);
        cell.Padding = new PaddingInfo(2, 2, 0, 0, Dim(4));
        cell.StylePriority.UseFont = false;
        cell.StylePriority.UseTextAlignment = false;
        cell.TextAlignment = (TextAlignment)Num(89);
        cell.Weight = Ratio(weightKey);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.TopMargin = new TopMarginBand();
        this.BottomMargin = new BottomMarginBand();
        this.Detail = new DetailBand();
        this.tableWorkbook = new XRTable();
        this.workbookRow1 = new XRTableRow();
        this.workbookCell1 = new XRTableCell();
        this.workbookCell2 = new XRTableCell();
        this.workbookCell3 = new XRTableCell();
        this.workbookCell4 = new XRTableCell();
        this.workbookCell5 = new XRTableCell();
        this.workbookRow2 = new XRTableRow();
        this.workbookCell6 = new XRTableCell();
        this.workbookCell7 = new XRTableCell();
        this.workbookCell8 = new XRTableCell();
        this.workbookCell9 = new XRTableCell();
        this.workbookCell10 = new XRTableCell();
        this.lblCaption1 = new XRLabel();
        this.lblCaption2 = new XRLabel();
        this.lblCaption3 = new XRLabel();
        this.lblCaption4 = new XRLabel();
        this.lblValue1 = new XRLabel();
        this.lblValue2 = new XRLabel();
        this.lblValue3 = new XRLabel();
        this.lblValue4 = new XRLabel();
        this.pageInfo = new XRPageInfo();
        this.lblHeader = new XRLabel();
        this.paramPortName = new Parameter();
        this.paramYear = new Parameter();
        this.paramEstiMonth = new Parameter();
        this.paramQueryScope = new Parameter();
        this.paramAuth = new Parameter();
        this.Title = new XRControlStyle();
        this.DetailReport = new DetailReportBand();
        this.detailReportBand = new DetailBand();
        this.line1 = new XRLine();
        this.line2 = new XRLine();
        this.lblTable1Title = new XRLabel();
        this.summaryTable1 = new XRTable();
        this.table1Row1 = new XRTableRow();
        this.table1Cell1 = new XRTableCell();
        this.table1Cell2 = new XRTableCell();
        this.table1Row2 = new XRTableRow();
        this.table1Cell3 = new XRTableCell();
        this.table1Cell4 = new XRTableCell();
        this.table1Row3 = new XRTableRow();
        this.table1Cell5 = new XRTableCell();
        this.table1Cell6 = new XRTableCell();
        this.table1Row4 = new XRTableRow();
        this.table1Cell7 = new XRTableCell();
        this.table1Cell8 = new XRTableCell();
        this.table1Row5 = new XRTableRow();
        this.table1Cell9 = new XRTableCell();
        this.table1Cell10 = new XRTableCell();
        this.summaryTable2 = new XRTable();
        this.table2Row1 = new XRTableRow();
        this.table2Cell1 = new XRTableCell();
        this.table2Cell2 = new XRTableCell();
        this.table2Row2 = new XRTableRow();
        this.table2Cell3 = new XRTableCell();
        this.table2Cell4 = new XRTableCell();
        this.table2Row3 = new XRTableRow();
        this.table2Cell5 = new XRTableCell();
        this.table2Cell6 = new XRTableCell();
        this.table2Row4 = new XRTableRow();
        this.table2Cell7 = new XRTableCell();
        this.table2Cell8 = new XRTableCell();
        this.table2Row5 = new XRTableRow();
        this.table2Cell9 = new XRTableCell();
        this.table2Cell10 = new XRTableCell();
        this.lblTable2Title = new XRLabel();
        this.line3 = new XRLine();
        this.line4 = new XRLine();
        this.line5 = new XRLine();
        this.line6 = new XRLine();
        this.lblTable3Title = new XRLabel();
        this.summaryTable3 = new XRTable();
        this.table3Row1 = new XRTableRow();
        this.table3Cell1 = new XRTableCell();
        this.table3Cell2 = new XRTableCell();
        this.table3Row2 = new XRTableRow();
        this.table3Cell3 = new XRTableCell();
        this.table3Cell4 = new XRTableCell();
        this.table3Row3 = new XRTableRow();
        this.table3Cell5 = new XRTableCell();
        this.table3Cell6 = new XRTableCell();
        this.table3Row4 = new XRTableRow();
        this.table3Cell7 = new XRTableCell();
        this.table3Cell8 = new XRTableCell();
        this.table3Row5 = new XRTableRow();
        this.table3Cell9 = new XRTableCell();
        this.table3Cell10 = new XRTableCell();
        this.table3Row6 = new XRTableRow();
        this.table3Cell11 = new XRTableCell();
        this.table3Cell12 = new XRTableCell();
        this.table3Row7 = new XRTableRow();
        this.table3Cell13 = new XRTableCell();
        this.table3Cell14 = new XRTableCell();
        this.table3Row8 = new XRTableRow();
        this.table3Cell15 = new XRTableCell();
        this.table3Cell16 = new XRTableCell();
        this.table3Row9 = new XRTableRow();
        this.table3Cell17 = new XRTableCell();
        this.table3Cell18 = new XRTableCell();
        this.table3Row10 = new XRTableRow();
        this.table3Cell19 = new XRTableCell();
        this.table3Cell20 = new XRTableCell();
        this.table3Row11 = new XRTableRow();
        this.table3Cell21 = new XRTableCell();
        this.table3Cell22 = new XRTableCell();
        this.table3Row12 = new XRTableRow();
        this.table3Cell23 = new XRTableCell();
        this.table3Cell24 = new XRTableCell();
        this.table3Row13 = new XRTableRow();
        this.table3Cell25 = new XRTableCell();
        this.table3Cell26 = new XRTableCell();
        this.objectDataSource1 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
        this.paramHidden = new Parameter();
        this.paramTitle = new Parameter();
        this.paramSubTitle = new Parameter();
        this.paramScope = new Parameter();
        ((ISupportInitialize)this.tableWorkbook).BeginInit();
        ((ISupportInitialize)this.summaryTable1).BeginInit();
        ((ISupportInitialize)this.summaryTable2).BeginInit();
        ((ISupportInitialize)this.summaryTable3).BeginInit();
        ((ISupportInitialize)this.objectDataSource1).BeginInit();
        ((ISupportInitialize)this).BeginInit();
        // 
        // TopMargin
        // 
        this.TopMargin.HeightF = Dim(0);
        this.TopMargin.Name = Res(55019);
        // 
        // BottomMargin
        // 
        this.BottomMargin.HeightF = Dim(0);
        this.BottomMargin.Name = Res(51520);
        // 
        // Detail
        // 
        this.Detail.Controls.AddRange(new XRControl[] {
            this.tableWorkbook,
            this.lblCaption1,
            this.lblCaption2,
            this.lblCaption3,
            this.lblCaption4,
            this.lblValue1,
            this.lblValue2,
            this.lblValue3,
            this.lblValue4,
            this.pageInfo,
            this.lblHeader});
        this.Detail.HeightF = Dim(161);
        this.Detail.Name = Res(51566);
        // 
        // tableWorkbook
        // 
        this.tableWorkbook.Borders = (BorderSide)Num(44);
        this.tableWorkbook.ExpressionBindings.AddRange(new ExpressionBinding[] { Bind(51633, 68746) });
        this.tableWorkbook.LocationFloat = new PointFloat(Dim(219), Dim(1449));
        this.tableWorkbook.Name = Res(69465);
        this.tableWorkbook.Padding = new PaddingInfo(0, 0, 0, 0, Dim(4));
        this.tableWorkbook.ProcessHiddenCellMode = (ProcessHiddenCellMode)Num(6);
        this.tableWorkbook.Rows.AddRange(new XRTableRow[] { this.workbookRow1, this.workbookRow2 });
        this.tableWorkbook.SizeF = new SizeF(Dim(203), Dim(221));
        this.tableWorkbook.StylePriority.UseBorders = false;
        this.tableWorkbook.StylePriority.UsePadding = false;
        // 
        // workbookRow1
        // 
        this.workbookRow1.Cells.AddRange(new XRTableCell[] {
            this.workbookCell1,
            this.workbookCell2,
            this.workbookCell3,
            this.workbookCell4,
            this.workbookCell5});
        this.workbookRow1.Font = new DXFont(Res(69495), Dim(9));
        this.workbookRow1.Name = Res(69134);
        this.workbookRow1.StylePriority.UseFont = false;
        this.workbookRow1.Weight = Ratio(474);
        SetupWorkbookCell(this.workbookCell1, 66818, Bind(69181, 69305), Bind(69293, 69314), Bind(66446, 66178));
        SetupWorkbookCell(this.workbookCell2, 96328, Bind(69181, 66918), Bind(69293, 96269));
        SetupWorkbookCell(this.workbookCell3, 97105, Bind(69181, 96359), Bind(69293, 96438), Bind(66446, 96449));
        SetupWorkbookCell(this.workbookCell4, 94723, Bind(69181, 97133), Bind(69293, 97231), Bind(66446, 95003));
        // 
        // workbookCell5
        // 
        this.workbookCell5.Borders = BorderSide.None;
        this.workbookCell5.Multiline = true;
        this.workbookCell5.Name = Res(94780);
        this.workbookCell5.Padding = new PaddingInfo(2, 2, 0, 0, Dim(4));
        this.workbookCell5.StylePriority.UseBorders = false;
        this.workbookCell5.StylePriority.UseTextAlignment = false;
        this.workbookCell5.TextAlignment = (TextAlignment)Num(32);
        this.workbookCell5.Weight = Ratio(420);
        // 
        // workbookRow2
        // 
        this.workbookRow2.Cells.AddRange(new XRTableCell[] {
            this.workbookCell6,
            this.workbookCell7,
            this.workbookCell8,
            this.workbookCell9,
            this.workbookCell10});
        this.workbookRow2.Name = Res(95256);
        this.workbookRow2.Weight = Ratio(475);
        SetupWorkbookSubCell(this.workbookCell6, 95282, Bind(69293, 69314), Bind(66446, 66178));
        SetupWorkbookSubCell(this.workbookCell7, 95264, Bind(69293, 96269));
        SetupWorkbookSubCell(this.workbookCell8, 95438, Bind(69293, 96438), Bind(66446, 95375));
        SetupWorkbookSubCell(this.workbookCell9, 96178, Bind(69293, 97231), Bind(66446, 95458));
        // 
        // workbookCell10
        // 
        this.workbookCell10.Borders = BorderSide.None;
        this.workbookCell10.Multiline = true;
        this.workbookCell10.Name = Res(93961);
        this.workbookCell10.Padding = new PaddingInfo(2, 2, 0, 0, Dim(4));
        this.workbookCell10.StylePriority.UseBorders = false;
        this.workbookCell10.Weight = Ratio(420);
        // 
        // caption and value labels
        // 
        SetupCaptionLabel(this.lblCaption1, 1253, 94025, 94154);
        SetupCaptionLabel(this.lblCaption2, 1254, 93713, 93879);
        SetupCaptionLabel(this.lblCaption3, 1255, 93911, 93900);
        SetupCaptionLabel(this.lblCaption4, 1256, 86517, 86031);
        SetupValueLabel(this.lblValue1, 1257, 86110, Bind(69181, 86097));
        SetupValueLabel(this.lblValue2, 1258, 86164);
        SetupValueLabel(this.lblValue3, 1259, 86169);
        SetupValueLabel(this.lblValue4, 1260, 82814, Bind(69181, 86178));
        // 
        // pageInfo
        // 
        this.pageInfo.LocationFloat = new PointFloat(Dim(231), Dim(15));
        this.pageInfo.Name = Res(82833);
        this.pageInfo.Padding = new PaddingInfo(2, 2, 0, 0, Dim(4));
        this.pageInfo.PageInfo = (PageInfo)Num(33);
        this.pageInfo.SizeF = new SizeF(Dim(158), Dim(120));
        this.pageInfo.StylePriority.UseTextAlignment = false;
        this.pageInfo.TextAlignment = (TextAlignment)Num(89);
        this.pageInfo.TextFormatString = Res(83253);
        // 
        // lblHeader
        // 
        this.lblHeader.Font = new DXFont(Res(69495), Dim(2), DXFontStyle.Bold | DXFontStyle.Underline);
        this.lblHeader.LocationFloat = new PointFloat(Dim(3), Dim(3));
        this.lblHeader.Multiline = true;
        this.lblHeader.Name = Res(83440);
        this.lblHeader.Padding = new PaddingInfo(2, 2, 0, 0, Dim(4));
        this.lblHeader.SizeF = new SizeF(Dim(121), Dim(15));
        this.lblHeader.StylePriority.UseFont = false;
        this.lblHeader.StylePriority.UseTextAlignment = false;
        this.lblHeader.Text = Res(83599);
        this.lblHeader.TextAlignment = (TextAlignment)Num(32);
        // 
        // parameters
        // 
        this.paramPortName.AllowNull = true;
        this.paramPortName.Description = Res(107242);
        this.paramPortName.Name = Res(107816);
        this.paramYear.AllowNull = true;
        this.paramYear.Description = Res(107900);
        this.paramYear.Name = Res(107923);
        this.paramEstiMonth.Description = Res(107916);
        this.paramEstiMonth.Name = Res(107939);
        this.paramQueryScope.AllowNull = true;
        this.paramQueryScope.Description = Res(107974);
        this.paramQueryScope.Name = Res(108022);
        this.paramAuth.Name = Res(107539);
        this.paramAuth.Visible = false;
        // 
        // Title
        // 
        this.Title.BackColor = Color.Transparent;
        this.Title.Name = Res(107523);
        this.Title.Padding = new PaddingInfo(2, 2, 0, 0, Dim(4));
        // 
        // DetailReport
        // 
        this.DetailReport.Bands.AddRange(new Band[] { this.detailReportBand });
        this.DetailReport.DataSource = this.objectDataSource1;
        this.DetailReport.Level = 0;
        this.DetailReport.Name = Res(107530);
        // 
        // detailReportBand
        // 
        this.detailReportBand.Controls.AddRange(new XRControl[] {
            this.line1,
            this.line2,
            this.lblTable1Title,
            this.summaryTable1,
            this.summaryTable2,
            this.lblTable2Title,
            this.line3,
            this.line4,
            this.line5,
            this.line6,
            this.lblTable3Title,
            this.summaryTable3});
        this.detailReportBand.HeightF = Dim(1261);
        this.detailReportBand.Name = Res(107567);
        SetupLine(this.line1, new PointFloat(Dim(1262), Dim(1279)), new SizeF(Dim(228), Dim(116)), 107595);
        SetupLine(this.line2, new PointFloat(Dim(1262), Dim(1483)), new SizeF(Dim(228), Dim(116)), 107630);
        SetupSectionLabel(this.lblTable1Title, new PointFloat(Dim(1484), Dim(1485)), new SizeF(Dim(1266), Dim(69)), 107663, 107702);
        // 
        // summaryTable1
        // 
        SetupSideTable(this.summaryTable1, new PointFloat(Dim(1262), Dim(1486)), new SizeF(Dim(228), Dim(351)), 107685,
            this.table1Row1, this.table1Row2, this.table1Row3, this.table1Row4, this.table1Row5);
        SetupRow(this.table1Row1, 107727, this.table1Cell1, this.table1Cell2);
        SetupCaptionCell(this.table1Cell1, 108296, 108351, 1352, DXFontStyle.Regular);
        SetupValueCell(this.table1Cell2, 108161, 1353, false, Bind(69181, 108490), Bind(108118, 108141));
        SetupRow(this.table1Row2, 108251, this.table1Cell3, this.table1Cell4);
        SetupCaptionCell(this.table1Cell3, 104754, 104814, 1352, DXFontStyle.Regular);
        SetupValueCell(this.table1Cell4, 105885, 1353, false, Bind(69181, 105772), Bind(108118, 108141));
        SetupRow(this.table1Row3, 105911, this.table1Cell5, this.table1Cell6);
        SetupCaptionCell(this.table1Cell5, 105935, 105489, 1352, DXFontStyle.Regular);
        SetupValueCell(this.table1Cell6, 106390, 1353, false, Bind(108118, 108141), Bind(69181, 106284));
        SetupRow(this.table1Row4, 106371, this.table1Cell7, this.table1Cell8);
        SetupCaptionCell(this.table1Cell7, 106046, 106070, 1352, DXFontStyle.Regular);
        SetupValueCell(this.table1Cell8, 102444, 1353, false, Bind(69181, 102830), Bind(108118, 108141));
        SetupRow(this.table1Row5, 102474, this.table1Cell9, this.table1Cell10);
        SetupCaptionCell(this.table1Cell9, 102572, 102938, 1352, DXFontStyle.Regular);
        SetupValueCell(this.table1Cell10, 103147, 1353, false, Bind(69181, 103044), Bind(108118, 108141));
        this.table1Cell10.Text = Res(103695);
        // 
        // summaryTable2
        // 
        SetupSideTable(this.summaryTable2, new PointFloat(Dim(1262), Dim(1288)), new SizeF(Dim(228), Dim(351)), 103760,
            this.table2Row1, this.table2Row2, this.table2Row3, this.table2Row4, this.table2Row5);
        SetupRow(this.table2Row1, 103757, this.table2Cell1, this.table2Cell2);
        SetupCaptionCell(this.table2Cell1, 101957, 102003, 720, DXFontStyle.Regular);
        SetupValueCell(this.table2Cell2, 98764, 721, false, Bind(69181, 102104), Bind(108118, 108141));
        this.table2Cell2.Text = Res(99086);
        SetupRow(this.table2Row2, 98833, this.table2Cell3, this.table2Cell4);
        SetupCaptionCell(this.table2Cell3, 98960, 98983, 720, DXFontStyle.Regular);
        SetupValueCell(this.table2Cell4, 99800, 721, false, Bind(69181, 99067), Bind(108118, 99699));
        SetupRow(this.table2Row3, 130486, this.table2Cell5, this.table2Cell6);
        SetupCaptionCell(this.table2Cell5, 130527, 130539, 720, DXFontStyle.Regular);
        SetupValueCell(this.table2Cell6, 128333, 721, false, Bind(69181, 127605), Bind(108118, 99699));
        SetupRow(this.table2Row4, 128438, this.table2Cell7, this.table2Cell8);
        SetupCaptionCell(this.table2Cell7, 128607, 128726, 720, DXFontStyle.Regular);
        SetupValueCell(this.table2Cell8, 125366, 721, false, Bind(69181, 128739), Bind(108118, 99699));
        SetupRow(this.table2Row5, 125397, this.table2Cell9, this.table2Cell10);
        SetupCaptionCell(this.table2Cell9, 125427, 125095, 720, DXFontStyle.Regular);
        SetupValueCell(this.table2Cell10, 125673, 721, false, Bind(69181, 125697), Bind(108118, 99699));
        this.table2Cell10.Text = Res(103695);
        SetupSectionLabel(this.lblTable2Title, new PointFloat(Dim(1484), Dim(1287)), new SizeF(Dim(1266), Dim(55)), 126278, 126281);
        SetupLine(this.line3, new PointFloat(Dim(1262), Dim(1487)), new SizeF(Dim(228), Dim(116)), 126348);
        SetupLine(this.line4, new PointFloat(Dim(1262), Dim(1488)), new SizeF(Dim(228), Dim(116)), 126414);
        SetupLine(this.line5, new PointFloat(Dim(1271), Dim(1489)), new SizeF(Dim(228), Dim(116)), 126019);
        SetupLine(this.line6, new PointFloat(Dim(1271), Dim(1286)), new SizeF(Dim(228), Dim(1278)), 126060);
        SetupSectionLabel(this.lblTable3Title, new PointFloat(Dim(1490), Dim(1287)), new SizeF(Dim(1276), Dim(55)), 126080, 126162);
        // 
        // summaryTable3
        // 
        SetupSideTable(this.summaryTable3, new PointFloat(Dim(1271), Dim(1288)), new SizeF(Dim(228), Dim(1491)), 126769,
            this.table3Row1, this.table3Row2, this.table3Row3, this.table3Row4, this.table3Row5,
            this.table3Row6, this.table3Row7, this.table3Row8, this.table3Row9, this.table3Row10,
            this.table3Row11, this.table3Row12, this.table3Row13);
        SetupRow(this.table3Row1, 126842, this.table3Cell1, this.table3Cell2);
        SetupCaptionCell(this.table3Cell1, 126880, 126960, 720, DXFontStyle.Regular);
        SetupValueCell(this.table3Cell2, 99086, 721, false, Bind(69181, 126504));
        this.table3Cell2.TextFormatString = Res(124863);
        SetupRow(this.table3Row2, 124924, this.table3Cell3, this.table3Cell4);
        SetupCaptionCell(this.table3Cell3, 124664, 121117, 720, DXFontStyle.Regular);
        SetupValueCell(this.table3Cell4, 121317, 721, false, Bind(69181, 121228));
        this.table3Cell4.TextFormatString = Res(124863);
        SetupRow(this.table3Row3, 121031, this.table3Cell5, this.table3Cell6);
        SetupCaptionCell(this.table3Cell5, 121640, 121675, 720, DXFontStyle.Regular);
        SetupValueCell(this.table3Cell6, 122235, 721, false, Bind(69181, 121775), Bind(108118, 99699));
        SetupRow(this.table3Row4, 120167, this.table3Cell7, this.table3Cell8);
        SetupCaptionCell(this.table3Cell7, 120296, 119951, 720, DXFontStyle.Regular);
        SetupValueCell(this.table3Cell8, 120535, 721, false, Bind(69181, 120033), Bind(108118, 99699));
        this.table3Cell8.Text = Res(120535);
        SetupRow(this.table3Row5, 117089, this.table3Cell9, this.table3Cell10);
        SetupCaptionCell(this.table3Cell9, 116781, 116850, 720, DXFontStyle.Regular);
        SetupValueCell(this.table3Cell10, 115181, 721, false, Bind(69181, 115009), Bind(108118, 99699));
        this.table3Cell10.Text = Res(115181);
        SetupRow(this.table3Row6, 116326, this.table3Cell11, this.table3Cell12);
        SetupCaptionCell(this.table3Cell11, 116443, 146218, 720, DXFontStyle.Regular);
        SetupValueCell(this.table3Cell12, 146055, 721, false, Bind(69181, 146362), Bind(108118, 99699));
        SetupRow(this.table3Row7, 146158, this.table3Cell13, this.table3Cell14);
        SetupCaptionCell(this.table3Cell13, 146794, 146859, 720, DXFontStyle.Regular);
        SetupValueCell(this.table3Cell14, 141648, 721, false, Bind(69181, 146503), Bind(108118, 99699));
        SetupRow(this.table3Row8, 141722, this.table3Cell15, this.table3Cell16);
        SetupCaptionCell(this.table3Cell15, 141331, 141463, 720, DXFontStyle.Regular);
        SetupValueCell(this.table3Cell16, 142624, 721, false, Bind(69181, 141541), Bind(108118, 99699));
        SetupRow(this.table3Row9, 140349, this.table3Cell17, this.table3Cell18);
        SetupCaptionCell(this.table3Cell17, 140387, 141108, 720, DXFontStyle.Regular);
        SetupValueCell(this.table3Cell18, 141007, 721, false, Bind(69181, 141274), Bind(108118, 99699));
        SetupRow(this.table3Row10, 137416, this.table3Cell19, this.table3Cell20);
        SetupCaptionCell(this.table3Cell19, 138144, 137870, 720, DXFontStyle.Regular);
        SetupValueCell(this.table3Cell20, 138486, 721, false, Bind(69181, 138578), Bind(108118, 99699));
        SetupRow(this.table3Row11, 139146, this.table3Cell21, this.table3Cell22);
        SetupCaptionCell(this.table3Cell21, 139248, 138775, 720, DXFontStyle.Regular);
        SetupValueCell(this.table3Cell22, 103695, 721, false, Bind(69181, 138855), Bind(108118, 99699));
        this.table3Cell22.Text = Res(103695);
        SetupRow(this.table3Row12, 135329, this.table3Cell23, this.table3Cell24);
        SetupCaptionCell(this.table3Cell23, 135685, 135806, 720, DXFontStyle.Regular);
        SetupValueCell(this.table3Cell24, 137115, 721, true, Bind(69181, 135920), Bind(108118, 99699));
        SetupRow(this.table3Row13, 137172, this.table3Cell25, this.table3Cell26);
        SetupCaptionCell(this.table3Cell25, 136778, 136805, 720, DXFontStyle.Bold);
        SetupValueCell(this.table3Cell26, 133327, 721, true, Bind(69181, 133580), Bind(108118, 99699));
        // 
        // objectDataSource1
        // 
        this.objectDataSource1.DataSource = typeof(WorkbookVM);
        this.objectDataSource1.Name = Res(133923);
        // 
        // paramHidden
        // 
        this.paramHidden.Name = Res(134162);
        this.paramHidden.Visible = false;
        // 
        // paramTitle
        // 
        this.paramTitle.AllowNull = true;
        this.paramTitle.Description = Res(93900);
        this.paramTitle.Name = Res(134330);
        this.paramTitle.ValueInfo = Res(134928);
        // 
        // paramSubTitle
        // 
        this.paramSubTitle.AllowNull = true;
        this.paramSubTitle.Description = Res(86031);
        this.paramSubTitle.Name = Res(134996);
        this.paramSubTitle.ValueInfo = Res(134928);
        // 
        // paramScope
        // 
        this.paramScope.AllowNull = true;
        this.paramScope.Description = Res(135054);
        this.paramScope.Name = Res(131736);
        this.paramScope.Tag = Res(163112);
        this.paramScope.ValueInfo = Res(134928);
        // 
        // PersonnelReport
        // 
        this.Bands.AddRange(new Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail,
            this.DetailReport});
        this.ComponentStorage.AddRange(new IComponent[] { this.objectDataSource1 });
        this.DataSource = this.objectDataSource1;
        this.Font = new DXFont(Res(69495), Dim(28));
        this.Margins = new DXMargins(Dim(15), Dim(15), Dim(0), Dim(0));
        this.PageHeight = Num(91);
        this.PageWidth = Num(92);
        this.PaperKind = System.Drawing.Printing.PaperKind.A4;
        this.Parameters.AddRange(new Parameter[] {
            this.paramTitle,
            this.paramSubTitle,
            this.paramScope,
            this.paramPortName,
            this.paramYear,
            this.paramEstiMonth,
            this.paramQueryScope,
            this.paramAuth,
            this.paramHidden});
        this.StyleSheet.AddRange(new XRControlStyle[] { this.Title });
        this.Version = Res(163178);
        ((ISupportInitialize)this.tableWorkbook).EndInit();
        ((ISupportInitialize)this.summaryTable1).EndInit();
        ((ISupportInitialize)this.summaryTable2).EndInit();
        ((ISupportInitialize)this.summaryTable3).EndInit();
        ((ISupportInitialize)this.objectDataSource1).EndInit();
        ((ISupportInitialize)this).EndInit();
    }

    #endregion
}
