namespace Jaldevo.Tramper.Report.Operation {
    
    public partial class VoyageSheetPortraitReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport {
		[System.Diagnostics.DebuggerNonUserCode()]
        private void InitializeComponentPart4() {
            // 
            // xrTableCell230
            // 
            this.xrTableCell230.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("DataSource", ".>[ResultSectionShowFormat] == 0", "[ResultExpense]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("DataSource", "", "[ResultExpense_F]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("DataSource", ".>[ResultSectionShowFormat] == 1", "[ResultExpense_PO]")});
            this.xrTableCell230.Font = new DevExpress.Drawing.DXFont("Arial", 18F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Pixel, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(1)))});
            this.xrTableCell230.Name = "xrTableCell230";
            this.xrTableCell230.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrTableCell230.StylePriority.UseFont = false;
            this.xrTableCell230.StylePriority.UsePadding = false;
            this.xrTableCell230.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell230.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrTableCell231
            // 
            this.xrTableCell231.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("DataSource", ".>[ResultSectionShowFormat] == 0", "[ResultCash]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("DataSource", "", "[ResultCash_F]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("DataSource", ".>[ResultSectionShowFormat] == 1", "[ResultCash_PO]")});
            this.xrTableCell231.Font = new DevExpress.Drawing.DXFont("Arial", 18F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Pixel, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(1)))});
            this.xrTableCell231.Name = "xrTableCell231";
            this.xrTableCell231.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrTableCell231.StylePriority.UseFont = false;
            this.xrTableCell231.StylePriority.UsePadding = false;
            this.xrTableCell231.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell231.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrTableCell232
            // 
            this.xrTableCell232.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("DataSource", "", "[ResultIncome_F]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("DataSource", ".>[ResultSectionShowFormat] == 1", "[ResultIncome_PO]")});
            this.xrTableCell232.Font = new DevExpress.Drawing.DXFont("Arial", 18F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Pixel, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(1)))});
            this.xrTableCell232.Name = "xrTableCell232";
            this.xrTableCell232.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrTableCell232.StylePriority.UseFont = false;
            this.xrTableCell232.StylePriority.UsePadding = false;
            this.xrTableCell232.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell232.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // tcDemurrage
            // 
            this.tcDemurrage.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("DataSource", "", "Convert(xtOPVoyage.GetCurrentColumnValue(\'CurrencyCommission\'), \'System.String" +
                        "\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("DataSource", ".>[ResultSectionShowFormat] == 1", "[VS_BunkerUnitDemurC]")});
            this.tcDemurrage.Font = new DevExpress.Drawing.DXFont("Arial", 18F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Pixel, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(1)))});
            this.tcDemurrage.Name = "tcDemurrage";
            this.tcDemurrage.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.tcDemurrage.StylePriority.UseFont = false;
            this.tcDemurrage.StylePriority.UsePadding = false;
            this.tcDemurrage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcDemurrage.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcDemurrage.BeforePrint += this.CurrencyData_BeforePrint;
            // 
            // tcDespatch
            // 
            this.tcDespatch.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("DataSource", "", "Convert(xtOPVoyage.GetCurrentColumnValue(\'CurrencyCommission\'), \'System.String" +
                        "\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("DataSource", ".>[ResultSectionShowFormat] == 1", "[VS_BunkerUnitDespatchC]")});
            this.tcDespatch.Font = new DevExpress.Drawing.DXFont("Arial", 18F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Pixel, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(1)))});
            this.tcDespatch.Name = "tcDespatch";
            this.tcDespatch.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.tcDespatch.StylePriority.UseFont = false;
            this.tcDespatch.StylePriority.UsePadding = false;
            this.tcDespatch.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcDespatch.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcDespatch.BeforePrint += this.CurrencyData_BeforePrint;
            // 
            // xrTableCell235
            // 
            this.xrTableCell235.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("DataSource", ".>[PortSheetIsShowBonus] == 1", "Convert([OtherIndentComm], \'System.String\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("DataSource", "", "Convert([OtherAddCommission], \'System.String\')"),
            new DevExpress.XtraReports.UI.ExpressionBinding("DataSource", ".>[ResultSectionShowFormat] == 1", "[PO_IndentComm]")});
            this.xrTableCell235.Font = new DevExpress.Drawing.DXFont("Arial", 18F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Pixel, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(1)))});
            this.xrTableCell235.Name = "xrTableCell235";
            this.xrTableCell235.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrTableCell235.StylePriority.UseFont = false;
            this.xrTableCell235.StylePriority.UsePadding = false;
            this.xrTableCell235.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell235.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // PortRotation2Header
            // 
            this.PortRotation2Header.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrLabel27,
                        this.xrTable17,
                        this.xrLabel28});
            this.PortRotation2Header.Height = 344;
            this.PortRotation2Header.KeepTogether = true;
            this.PortRotation2Header.Name = "PortRotation2Header";
            this.PortRotation2Header.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.PortRotation2Header.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            this.PortRotation2Header.StylePriority.UsePadding = false;
            this.PortRotation2Header.BeforePrint += this.PortSummary_BeforePrint;
            // 
            // xrLabel27
            // 
            this.xrLabel27.Font = new DevExpress.Drawing.DXFont("Arial", 17F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Pixel);
            this.xrLabel27.Location = new System.Drawing.Point(3, 213);
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrLabel27.Size = new System.Drawing.Size(172, 2);
            this.xrLabel27.StylePriority.UseFont = false;
            this.xrLabel27.StylePriority.UsePadding = false;
            this.xrLabel27.StylePriority.UseTextAlignment = false;
            this.xrLabel27.Text = "#Tramper PORT SUMMARY#";
            this.xrLabel27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable17
            // 
            this.xrTable17.Location = new System.Drawing.Point(3, 321);
            this.xrTable17.Name = "xrTable17";
            this.xrTable17.OddStyleName = "OddStyle";
            this.xrTable17.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow55});
            this.xrTable17.Size = new System.Drawing.Size(532, 213);
            this.xrTable17.StyleName = "DetailData1";
            this.xrTable17.StylePriority.UseFont = false;
            this.xrTable17.StylePriority.UseTextAlignment = false;
            // 
            // xrTableRow55
            // 
            this.xrTableRow55.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell76,
                        this.xrTableCell77,
                        this.xrTableCell78,
                        this.xrTableCell11,
                        this.xrTableCell218,
                        this.xrTableCell219,
                        this.xrTableCell220,
                        this.xrTableCell221,
                        this.xrTableCell222,
                        this.xrTableCell223,
                        this.xrTableCell224});
            this.xrTableRow55.Font = new DevExpress.Drawing.DXFont("Arial", 18F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Pixel);
            this.xrTableRow55.Name = "xrTableRow55";
            this.xrTableRow55.StyleName = "DetailData1";
            this.xrTableRow55.StylePriority.UseFont = false;
            this.xrTableRow55.StylePriority.UseTextAlignment = false;
            this.xrTableRow55.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow55.Weight = 15.117647058823536;
            // 
            // xrTableCell76
            // 
            this.xrTableCell76.Multiline = true;
            this.xrTableCell76.Name = "xrTableCell76";
            this.xrTableCell76.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrTableCell76.StylePriority.UsePadding = false;
            this.xrTableCell76.StyleName = "DetailCaption1";
            this.xrTableCell76.Weight = 0.23312689675169237;
            this.xrTableCell76.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrTableCell77
            // 
            this.xrTableCell77.Multiline = true;
            this.xrTableCell77.Name = "xrTableCell77";
            this.xrTableCell77.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 3, 1, 1, 96F);
            this.xrTableCell77.StylePriority.UsePadding = false;
            this.xrTableCell77.StylePriority.UseTextAlignment = false;
            this.xrTableCell77.StyleName = "DetailCaption1";
            this.xrTableCell77.Text = "(TCC)";
            this.xrTableCell77.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrTableCell77.Weight = 0.17842889040123893;
            // 
            // xrTableCell78
            // 
            this.xrTableCell78.Multiline = true;
            this.xrTableCell78.Name = "xrTableCell78";
            this.xrTableCell78.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 7, 1, 1, 96F);
            this.xrTableCell78.StylePriority.UsePadding = false;
            this.xrTableCell78.StylePriority.UseTextAlignment = false;
            this.xrTableCell78.Text = "(TCP)";
            this.xrTableCell78.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell78.Weight = 0.18226111863387335;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Multiline = true;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 7, 1, 1, 96F);
            this.xrTableCell11.StylePriority.UsePadding = false;
            this.xrTableCell11.StylePriority.UseTextAlignment = false;
            this.xrTableCell11.Text = "(TCP)";
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell11.Weight = 0.18226111863387335;
            // 
            // xrTableCell218
            // 
            this.xrTableCell218.Multiline = true;
            this.xrTableCell218.Name = "xrTableCell218";
            this.xrTableCell218.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 5, 1, 1, 96F);
            this.xrTableCell218.StylePriority.UsePadding = false;
            this.xrTableCell218.StylePriority.UseTextAlignment = false;
            this.xrTableCell218.Text = "(TCC)";
            this.xrTableCell218.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell218.Weight = 0.17842889040123893;
            // 
            // xrTableCell219
            // 
            this.xrTableCell219.Multiline = true;
            this.xrTableCell219.Name = "xrTableCell219";
            this.xrTableCell219.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 5, 1, 1, 96F);
            this.xrTableCell219.StylePriority.UsePadding = false;
            this.xrTableCell219.StylePriority.UseTextAlignment = false;
            this.xrTableCell219.Text = "(TCC)";
            this.xrTableCell219.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell219.Weight = 0.17842889040123893;
            // 
            // xrTableCell220
            // 
            this.xrTableCell220.Multiline = true;
            this.xrTableCell220.Name = "xrTableCell220";
            this.xrTableCell220.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 5, 1, 1, 96F);
            this.xrTableCell220.StylePriority.UsePadding = false;
            this.xrTableCell220.StylePriority.UseTextAlignment = false;
            this.xrTableCell220.Text = "(TCC)";
            this.xrTableCell220.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell220.Weight = 0.17842889040123893;
            // 
            // xrTableCell221
            // 
            this.xrTableCell221.Multiline = true;
            this.xrTableCell221.Name = "xrTableCell221";
            this.xrTableCell221.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrTableCell221.StylePriority.UsePadding = false;
            this.xrTableCell221.StylePriority.UseTextAlignment = false;
            this.xrTableCell221.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell221.Weight = 0.15633500265390876;
            // 
            // xrTableCell222
            // 
            this.xrTableCell222.Multiline = true;
            this.xrTableCell222.Name = "xrTableCell222";
            this.xrTableCell222.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 5, 1, 1, 96F);
            this.xrTableCell222.StylePriority.UsePadding = false;
            this.xrTableCell222.StylePriority.UseTextAlignment = false;
            this.xrTableCell222.Text = "(TCC)";
            this.xrTableCell222.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell222.Weight = 0.17842889040123893;
            // 
            // xrTableCell223
            // 
            this.xrTableCell223.Multiline = true;
            this.xrTableCell223.Name = "xrTableCell223";
            this.xrTableCell223.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 5, 1, 1, 96F);
            this.xrTableCell223.StylePriority.UsePadding = false;
            this.xrTableCell223.StylePriority.UseTextAlignment = false;
            this.xrTableCell223.Text = "(TCP)";
            this.xrTableCell223.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell223.Weight = 0.18226111863387335;
            // 
            // xrTableCell224
            // 
            this.xrTableCell224.Multiline = true;
            this.xrTableCell224.Name = "xrTableCell224";
            this.xrTableCell224.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 5, 1, 1, 96F);
            this.xrTableCell224.StylePriority.UsePadding = false;
            this.xrTableCell224.StylePriority.UseTextAlignment = false;
            this.xrTableCell224.Text = "(TCP)";
            this.xrTableCell224.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell224.Weight = 0.18226111863387335;
            // 
            // xrLabel28
            // 
            this.xrLabel28.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("DataSource", "", "Convert([Y], \'System.String\')")});
            this.xrLabel28.Font = new DevExpress.Drawing.DXFont("Arial", 226F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Pixel);
            this.xrLabel28.Location = new System.Drawing.Point(578, 360);
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrLabel28.Size = new System.Drawing.Size(427, 0);
            this.xrLabel28.StylePriority.UseFont = false;
            this.xrLabel28.StylePriority.UsePadding = false;
            this.xrLabel28.StylePriority.UseTextAlignment = false;
            this.xrLabel28.Text = "xrLabel28";
            this.xrLabel28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrLabel28.BeforePrint += this.PortSummary_BeforePrint;
            // 
            // PortRotation2ReportFooter
            // 
            this.PortRotation2ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.xrTable19});
            this.PortRotation2ReportFooter.Height = 261;
            this.PortRotation2ReportFooter.KeepTogether = true;
            this.PortRotation2ReportFooter.Name = "PortRotation2ReportFooter";
            this.PortRotation2ReportFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.PortRotation2ReportFooter.StylePriority.UsePadding = false;
            // 
            // xrTable19
            // 
            this.xrTable19.BorderColor = System.Drawing.Color.Silver;
            this.xrTable19.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTable19.Font = new DevExpress.Drawing.DXFont("Arial", 226F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Pixel);
            this.xrTable19.Location = new System.Drawing.Point(3, 3);
            this.xrTable19.Name = "xrTable19";
            this.xrTable19.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.xrTableRow57});
            this.xrTable19.Size = new System.Drawing.Size(211, 261);
            this.xrTable19.StylePriority.UseFont = false;
            this.xrTable19.StylePriority.UseTextAlignment = false;
            this.xrTable19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow57
            // 
            this.xrTableRow57.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.xrTableCell236,
                        this.xrTableCell237,
                        this.xrTableCell238,
                        this.xrTableCell239,
                        this.xrTableCell240,
                        this.xrTableCell241,
                        this.xrTableCell242,
                        this.xrTableCell243,
                        this.tcTotalDemurrage,
                        this.tcTotalDespatch,
                        this.tcTotalPortCharge});
            this.xrTableRow57.Font = new DevExpress.Drawing.DXFont("Arial", 18F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Pixel);
            this.xrTableRow57.Name = "xrTableRow57";
            this.xrTableRow57.StylePriority.UseFont = false;
            this.xrTableRow57.StylePriority.UseTextAlignment = false;
            this.xrTableRow57.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow57.Weight = 15.117647058823536;
            // 
            // xrTableCell236
            // 
            this.xrTableCell236.Font = new DevExpress.Drawing.DXFont("Arial", 226F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Pixel);
            this.xrTableCell236.Name = "xrTableCell236";
            this.xrTableCell236.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrTableCell236.StylePriority.UsePadding = false;
            this.xrTableCell236.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrTableCell237
            // 
            this.xrTableCell237.Font = new DevExpress.Drawing.DXFont("Arial", 226F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Pixel);
            this.xrTableCell237.Name = "xrTableCell237";
            this.xrTableCell237.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrTableCell237.StylePriority.UsePadding = false;
            this.xrTableCell237.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrTableCell238
            // 
            this.xrTableCell238.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("DataSource", "", "Convert([Expense], \'System.String\')")});
            this.xrTableCell238.Font = new DevExpress.Drawing.DXFont("Arial", 226F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Pixel);
            this.xrTableCell238.Name = "xrTableCell238";
            this.xrTableCell238.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrTableCell238.StylePriority.UsePadding = false;
            this.xrTableCell238.StylePriority.UseTextAlignment = false;
            this.xrTableCell238.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell238.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrTableCell239
            // 
            this.xrTableCell239.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("DataSource", "", "Convert([Cash], \'System.String\')")});
            this.xrTableCell239.Font = new DevExpress.Drawing.DXFont("Arial", 226F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Pixel);
            this.xrTableCell239.Name = "xrTableCell239";
            this.xrTableCell239.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrTableCell239.StylePriority.UsePadding = false;
            this.xrTableCell239.StylePriority.UseTextAlignment = false;
            this.xrTableCell239.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell239.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrTableCell240
            // 
            this.xrTableCell240.Font = new DevExpress.Drawing.DXFont("Arial", 226F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Pixel);
            this.xrTableCell240.Name = "xrTableCell240";
            this.xrTableCell240.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrTableCell240.StylePriority.UsePadding = false;
            this.xrTableCell240.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrTableCell241
            // 
            this.xrTableCell241.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("DataSource", ".>[ResultSectionShowFormat] == 1", "[PO_SubIndentComm]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("DataSource", "", "[SubCommission]")});
            this.xrTableCell241.Font = new DevExpress.Drawing.DXFont("Arial", 226F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Pixel);
            this.xrTableCell241.Name = "xrTableCell241";
            this.xrTableCell241.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrTableCell241.StylePriority.UsePadding = false;
            this.xrTableCell241.StylePriority.UseTextAlignment = false;
            this.xrTableCell241.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell241.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrTableCell242
            // 
            this.xrTableCell242.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("DataSource", "", "[ResultIncomeCash_F]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("DataSource", ".>[ResultSectionShowFormat] == 1", "[ResultIncomeCash_PO]")});
            this.xrTableCell242.Font = new DevExpress.Drawing.DXFont("Arial", 226F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Pixel);
            this.xrTableCell242.Name = "xrTableCell242";
            this.xrTableCell242.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrTableCell242.StylePriority.UsePadding = false;
            this.xrTableCell242.StylePriority.UseTextAlignment = false;
            this.xrTableCell242.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell242.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrTableCell243
            // 
            this.xrTableCell243.Font = new DevExpress.Drawing.DXFont("Arial", 226F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Pixel);
            this.xrTableCell243.Name = "xrTableCell243";
            this.xrTableCell243.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.xrTableCell243.StylePriority.UsePadding = false;
            this.xrTableCell243.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // tcTotalDemurrage
            // 
            this.tcTotalDemurrage.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("DataSource", "", "[TotalDemurrage]")});
            this.tcTotalDemurrage.Font = new DevExpress.Drawing.DXFont("Arial", 226F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Pixel, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(1)))});
            this.tcTotalDemurrage.Name = "tcTotalDemurrage";
            this.tcTotalDemurrage.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.tcTotalDemurrage.StylePriority.UseFont = false;
            this.tcTotalDemurrage.StylePriority.UsePadding = false;
            this.tcTotalDemurrage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcTotalDemurrage.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcTotalDemurrage.BeforePrint += this.CurrencyData_BeforePrint;
            // 
            // tcTotalDespatch
            // 
            this.tcTotalDespatch.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("DataSource", "", "[TotalDespatch]")});
            this.tcTotalDespatch.Font = new DevExpress.Drawing.DXFont("Arial", 226F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Pixel, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(1)))});
            this.tcTotalDespatch.Name = "tcTotalDespatch";
            this.tcTotalDespatch.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.tcTotalDespatch.StylePriority.UseFont = false;
            this.tcTotalDespatch.StylePriority.UsePadding = false;
            this.tcTotalDespatch.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcTotalDespatch.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcTotalDespatch.BeforePrint += this.CurrencyData_BeforePrint;
            // 
            // tcTotalPortCharge
            // 
            this.tcTotalPortCharge.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("DataSource", "", "[TotalExpense]")});
            this.tcTotalPortCharge.Font = new DevExpress.Drawing.DXFont("Arial", 226F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Pixel, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(1)))});
            this.tcTotalPortCharge.Name = "tcTotalPortCharge";
            this.tcTotalPortCharge.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            this.tcTotalPortCharge.StylePriority.UseFont = false;
            this.tcTotalPortCharge.StylePriority.UsePadding = false;
            this.tcTotalPortCharge.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tcTotalPortCharge.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcTotalPortCharge.BeforePrint += this.CurrencyData_BeforePrint;
            // 
            // pApproval0
            // 
            this.pApproval0.Name = "pApproval0";
            this.pApproval0.Type = typeof(string);
            this.pApproval0.Value = "";
            this.pApproval0.Visible = false;
            // 
            // pApproval2
            // 
            this.pApproval2.Name = "pApproval2";
            this.pApproval2.Type = typeof(string);
            this.pApproval2.Value = "";
            this.pApproval2.Visible = false;
            // 
            // pApproval1
            // 
            this.pApproval1.Name = "pApproval1";
            this.pApproval1.Type = typeof(string);
            this.pApproval1.Value = "";
            this.pApproval1.Visible = false;
            // 
            // pApproval3
            // 
            this.pApproval3.Name = "pApproval3";
            this.pApproval3.Type = typeof(string);
            this.pApproval3.Value = "";
            this.pApproval3.Visible = false;
            // 
            // pTimeType
            // 
            this.pTimeType.Name = "pTimeType";
            this.pTimeType.Type = typeof(int);
            this.pTimeType.Value = 0;
            this.pTimeType.Visible = false;
            // 
            // pLastUpdatedPortItemId
            // 
            this.pLastUpdatedPortItemId.Name = "pLastUpdatedPortItemId";
            this.pLastUpdatedPortItemId.Visible = false;
            // 
            // HeaderStyle
            // 
            this.HeaderStyle.BorderColor = System.Drawing.Color.DimGray;
            this.HeaderStyle.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.HeaderStyle.Font = new DevExpress.Drawing.DXFont("Arial", 18F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Pixel, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(1)))});
            this.HeaderStyle.ForeColor = System.Drawing.Color.DarkBlue;
            this.HeaderStyle.Name = "HeaderStyle";
            this.HeaderStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 96F);
            // 
            // NormalStyle
            // 
            this.NormalStyle.Font = new DevExpress.Drawing.DXFont("Arial", 18F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Pixel, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(1)))});
            this.NormalStyle.ForeColor = System.Drawing.Color.Black;
            this.NormalStyle.Name = "NormalStyle";
            this.NormalStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 1, 1, 96F);
            // 
            // OddStyle
            // 
            this.OddStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.OddStyle.Name = "OddStyle";
            this.OddStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 1, 1, 1, 96F);
            // 
            // pDepartment
            // 
            this.pDepartment.Name = "pDepartment";
            this.pDepartment.Type = typeof(string);
            this.pDepartment.Visible = false;
            // 
            // pName
            // 
            this.pName.Name = "pName";
            this.pName.Type = typeof(string);
            this.pName.Visible = false;
            // 
            // pSpace
            // 
            this.pSpace.Name = "pSpace";
            this.pSpace.Type = typeof(string);
            this.pSpace.ValueInfo = null;
            this.pSpace.Visible = false;
            // 
            // OtherSection
            // 
            this.OtherSection.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                        this.OtherKeepTogetherDetail,
                        this.OtherReport});
            this.OtherSection.DataSource = this.bsOPVoyageVM;
            this.OtherSection.HeightF = 8;
            this.OtherSection.Name = "OtherSection";
            // 
            // OtherKeepTogetherDetail
            // 
            this.OtherKeepTogetherDetail.HeightF = 3;
            this.OtherKeepTogetherDetail.KeepTogether = true;
            this.OtherKeepTogetherDetail.Name = "OtherKeepTogetherDetail";
            this.OtherKeepTogetherDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 1, 1, 96F);
            this.OtherKeepTogetherDetail.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            this.OtherKeepTogetherDetail.StylePriority.UsePadding = false;
            // 
            // bsOPWorkBookVM
            // 
            this.bsOPWorkBookVM.DataSource = typeof(Jaldevo.Tramper.ViewModel.Operation.WorkbookVM);
            // 
            // VoyageSheetPortraitReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.VesselReportInfoSection,
            this.VesselParticularSection,
            this.CargoSection,
            this.PortRotationSection1,
            this.ResultSection,
            this.PortRotationSection2,
            this.ProfitSection,
            this.OtherSection});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.bsOPWorkBookVM,
            this.bsOPVoyageVM});
            this.DataSource = this.bsOPWorkBookVM;
            this.Font = new DevExpress.Drawing.DXFont("Arial", 18F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Pixel, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(1)))});
            this.Margins = new DevExpress.Drawing.DXMargins(96F, 0F, 96F, 96F);
            this.PageHeight = 1385;
            this.PageWidth = 1024;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.pDecimalPlace,
            this.pDecimalPercent,
            this.pDepartment,
            this.pName,
            this.pSpace,
            this.pApproval0,
            this.pApproval1,
            this.pApproval2,
            this.pApproval3,
            this.pTimeType,
            this.pLastUpdatedPortItemId});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.Title,
            this.DetailCaption1,
            this.DetailData1,
            this.DetailData3_Odd,
            this.PageInfo,
            this.HeaderStyle,
            this.NormalStyle,
            this.OddStyle});
            this.Version = "18.2";
            this.BeforePrint += this.VoyagePortraitReport_BeforePrint;
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtVesselInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOPVoyageVM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtEmission)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtOtherExpense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtOtherIncome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOPWorkBookVM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
