public partial class HireSoaReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.ICustomSettingReport, Jaldevo.App.Report.IReport
{
    /// <summary>
    /// BuildLayout runs as one straight sequence with no branches or loops. First it gives every
    /// field a new control. Then it configures the controls one by one, adds the top-level bands to
    /// the report, and finally sets the report's data source, font, margins and page size. The
    /// tables, the data source and the report are bracketed by BeginInit and EndInit calls, and
    /// EndInit runs in the same order as BeginInit. Each run creates a fresh set of controls, so a
    /// second run would add a second set of bands to the report.
    /// </summary>
    private void BuildLayout()
    {
        // The container owns components created with it, such as the object data source below, so
        // they are disposed together with the report.
        this.components = new System.ComponentModel.Container();
        // Controls are created first and wired to each other below. A control must exist before
        // another control's collection or property refers to it.
        this.topMarginBand = new DevExpress.XtraReports.UI.TopMarginBand();
        // Both margin bands are given ckzr(0) as height below. Anything placed in them prints in
        // the top and bottom page margins of every page.
        this.bottomMarginBand = new DevExpress.XtraReports.UI.BottomMarginBand();
        // The main Detail band holds only detailLabel, a single bound label. The tables of the
        // report body all sit in the nested detail sections created below.
        this.Detail = new DevExpress.XtraReports.UI.DetailBand();
        this.detailLabel = new DevExpress.XtraReports.UI.XRLabel();
        // hireItemsReport is the first of four DetailReportBand sections, along with detailBand,
        // commissionReport and paymentReport. Each gets its own DetailBand, created right after
        // it. All four are added straight to the report's Bands list at the end, so they are
        // nested sections under each record of the main report.
        this.hireItemsReport = new DevExpress.XtraReports.UI.DetailReportBand();
        this.hireItemsDetail = new DevExpress.XtraReports.UI.DetailBand();
        // summaryTable and hireItemsTable are both placed in hireItemsDetail, so they print in the
        // same band. summaryTable's fourth row, totalsRow, is created separately at the end of
        // this list.
        this.summaryTable = new DevExpress.XtraReports.UI.XRTable();
        this.summaryRow1 = new DevExpress.XtraReports.UI.XRTableRow();
        this.summaryRow1Cell1 = new DevExpress.XtraReports.UI.XRTableCell();
        this.summaryRow1Cell2 = new DevExpress.XtraReports.UI.XRTableCell();
        this.summaryRow2 = new DevExpress.XtraReports.UI.XRTableRow();
        this.summaryRow2Cell1 = new DevExpress.XtraReports.UI.XRTableCell();
        this.summaryRow2Cell2 = new DevExpress.XtraReports.UI.XRTableCell();
        this.summaryRow3 = new DevExpress.XtraReports.UI.XRTableRow();
        this.summaryRow3Cell1 = new DevExpress.XtraReports.UI.XRTableCell();
        this.summaryRow3Cell2 = new DevExpress.XtraReports.UI.XRTableCell();
        this.hireItemsTable = new DevExpress.XtraReports.UI.XRTable();
        this.hireItemsRow1 = new DevExpress.XtraReports.UI.XRTableRow();
        this.hireItemsRow1Cell1 = new DevExpress.XtraReports.UI.XRTableCell();
        this.hireItemsRow1Cell2 = new DevExpress.XtraReports.UI.XRTableCell();
        this.hireItemsRow2 = new DevExpress.XtraReports.UI.XRTableRow();
        this.hireItemsRow2Cell1 = new DevExpress.XtraReports.UI.XRTableCell();
        // hireItemsRow6Cell3 is created among the row 2 controls and goes into hireItemsRow2 as
        // that row's second cell. A cell's field name does not always match the row or position it
        // ends up in, so follow the Cells.AddRange lists, not the names, when tracing a column.
        this.hireItemsRow6Cell3 = new DevExpress.XtraReports.UI.XRTableCell();
        this.hireItemsRow3 = new DevExpress.XtraReports.UI.XRTableRow();
        this.hireItemsRow3Cell1 = new DevExpress.XtraReports.UI.XRTableCell();
        this.hireItemsRow3Cell2 = new DevExpress.XtraReports.UI.XRTableCell();
        this.hireItemsRow4 = new DevExpress.XtraReports.UI.XRTableRow();
        this.hireItemsRow4Cell1 = new DevExpress.XtraReports.UI.XRTableCell();
        this.hireItemsRow4Cell2 = new DevExpress.XtraReports.UI.XRTableCell();
        this.hireItemsRow5 = new DevExpress.XtraReports.UI.XRTableRow();
        this.hireItemsRow5Cell1 = new DevExpress.XtraReports.UI.XRTableCell();
        this.hireItemsRow5Cell2 = new DevExpress.XtraReports.UI.XRTableCell();
        this.hireItemsRow6 = new DevExpress.XtraReports.UI.XRTableRow();
        this.hireItemsRow6Cell1 = new DevExpress.XtraReports.UI.XRTableCell();
        this.hireItemsRow6Cell2 = new DevExpress.XtraReports.UI.XRTableCell();
        // hireItemsRow7Cell3, hireItemsRow7Cell4 and hireItemsRow7Cell7 are created before
        // hireItemsRow7 but are added to hireItemsRow6 as its third, fourth and fifth cells. Row 7
        // gets hireItemsRow7Cell1, Cell2, Cell5, Cell6 and Cell8.
        this.hireItemsRow7Cell3 = new DevExpress.XtraReports.UI.XRTableCell();
        this.hireItemsRow7Cell4 = new DevExpress.XtraReports.UI.XRTableCell();
        this.hireItemsRow7Cell7 = new DevExpress.XtraReports.UI.XRTableCell();
        this.hireItemsRow7 = new DevExpress.XtraReports.UI.XRTableRow();
        this.hireItemsRow7Cell1 = new DevExpress.XtraReports.UI.XRTableCell();
        this.hireItemsRow7Cell2 = new DevExpress.XtraReports.UI.XRTableCell();
        this.hireItemsRow7Cell5 = new DevExpress.XtraReports.UI.XRTableCell();
        this.hireItemsRow7Cell6 = new DevExpress.XtraReports.UI.XRTableCell();
        this.hireItemsRow7Cell8 = new DevExpress.XtraReports.UI.XRTableCell();
        // detailBand is a DetailReportBand, not a DetailBand. The band printed for each item is
        // itemViewItemDetail, created on the next line.
        this.detailBand = new DevExpress.XtraReports.UI.DetailReportBand();
        this.itemViewItemDetail = new DevExpress.XtraReports.UI.DetailBand();
        // Table gets two rows of fourteen cells and sits in itemViewItemDetail, so both rows print
        // once for every record of detailBand's DataMember.
        this.Table = new DevExpress.XtraReports.UI.XRTable();
        this.itemsTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
        this.itemsTableRow1Cell1 = new DevExpress.XtraReports.UI.XRTableCell();
        this.itemsTableRow1Cell4 = new DevExpress.XtraReports.UI.XRTableCell();
        this.itemsTableRow1Cell5 = new DevExpress.XtraReports.UI.XRTableCell();
        this.itemsTableRow1Cell6 = new DevExpress.XtraReports.UI.XRTableCell();
        this.itemsTableRow1Cell7 = new DevExpress.XtraReports.UI.XRTableCell();
        this.itemsTableRow1Cell8 = new DevExpress.XtraReports.UI.XRTableCell();
        this.itemsTableRow1Cell9 = new DevExpress.XtraReports.UI.XRTableCell();
        this.itemsTableRow1Cell10 = new DevExpress.XtraReports.UI.XRTableCell();
        this.itemsTableRow1Cell11 = new DevExpress.XtraReports.UI.XRTableCell();
        this.itemsTableRow1Cell12 = new DevExpress.XtraReports.UI.XRTableCell();
        this.itemsTableRow1Cell13 = new DevExpress.XtraReports.UI.XRTableCell();
        this.itemsTableRow1Cell14 = new DevExpress.XtraReports.UI.XRTableCell();
        // itemsTableRow1Cell2 and itemsTableRow1Cell3 are created after Cell14 and are also listed
        // after Cell14 when the row's cells are added. They are therefore the thirteenth and
        // fourteenth columns of row 1. In row 2 those positions hold itemsTableRow2Cell13 and
        // itemsTableRow2Cell14.
        this.itemsTableRow1Cell2 = new DevExpress.XtraReports.UI.XRTableCell();
        this.itemsTableRow1Cell3 = new DevExpress.XtraReports.UI.XRTableCell();
        this.itemsTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
        this.itemsTableRow2Cell1 = new DevExpress.XtraReports.UI.XRTableCell();
        this.itemsTableRow2Cell2 = new DevExpress.XtraReports.UI.XRTableCell();
        this.itemsTableRow2Cell3 = new DevExpress.XtraReports.UI.XRTableCell();
        this.itemsTableRow2Cell4 = new DevExpress.XtraReports.UI.XRTableCell();
        this.itemsTableRow2Cell5 = new DevExpress.XtraReports.UI.XRTableCell();
        this.itemsTableRow2Cell6 = new DevExpress.XtraReports.UI.XRTableCell();
        this.itemsTableRow2Cell7 = new DevExpress.XtraReports.UI.XRTableCell();
        this.itemsTableRow2Cell8 = new DevExpress.XtraReports.UI.XRTableCell();
        this.itemsTableRow2Cell9 = new DevExpress.XtraReports.UI.XRTableCell();
        this.itemsTableRow2Cell10 = new DevExpress.XtraReports.UI.XRTableCell();
        this.itemsTableRow2Cell11 = new DevExpress.XtraReports.UI.XRTableCell();
        this.itemsTableRow2Cell12 = new DevExpress.XtraReports.UI.XRTableCell();
        this.itemsTableRow2Cell13 = new DevExpress.XtraReports.UI.XRTableCell();
        this.itemsTableRow2Cell14 = new DevExpress.XtraReports.UI.XRTableCell();
        // reportHeaderBand goes into detailBand's own Bands list, not the report's, so it is a
        // header of the item section. The report's own header is reportHeaderBand2, created
        // further down.
        this.reportHeaderBand = new DevExpress.XtraReports.UI.ReportHeaderBand();
        this.bunkerTable = new DevExpress.XtraReports.UI.XRTable();
        this.bunkerRow1 = new DevExpress.XtraReports.UI.XRTableRow();
        this.bunkerRow1Cell1 = new DevExpress.XtraReports.UI.XRTableCell();
        this.bunkerRow1Cell2 = new DevExpress.XtraReports.UI.XRTableCell();
        this.bunkerRow1Cell3 = new DevExpress.XtraReports.UI.XRTableCell();
        this.bunkerRow1Cell4 = new DevExpress.XtraReports.UI.XRTableCell();
        // The data source takes the container so its lifetime follows the report's components. It
        // is also added to ComponentStorage at the end, so it is saved with the report layout.
        this.dataSource = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
        // commissionReport and its commissionDetail band hold only commissionTable, a two-row
        // table with one cell per row.
        this.commissionReport = new DevExpress.XtraReports.UI.DetailReportBand();
        this.commissionDetail = new DevExpress.XtraReports.UI.DetailBand();
        this.commissionTable = new DevExpress.XtraReports.UI.XRTable();
        this.commissionRow1 = new DevExpress.XtraReports.UI.XRTableRow();
        this.commissionRow1Cell1 = new DevExpress.XtraReports.UI.XRTableCell();
        this.commissionRow2 = new DevExpress.XtraReports.UI.XRTableRow();
        this.commissionRow2Cell1 = new DevExpress.XtraReports.UI.XRTableCell();
        // ownerExpenseTable is created among the commission controls but is added to
        // paymentDetail, not commissionDetail. It therefore prints in the payment section at Level
        // 2, before the commission section at Level 3.
        this.ownerExpenseTable = new DevExpress.XtraReports.UI.XRTable();
        this.ownerExpenseRow1 = new DevExpress.XtraReports.UI.XRTableRow();
        this.ownerExpenseRow1Cell1 = new DevExpress.XtraReports.UI.XRTableCell();
        this.ownerExpenseRow1Cell2 = new DevExpress.XtraReports.UI.XRTableCell();
        this.ownerExpenseRow1Cell3 = new DevExpress.XtraReports.UI.XRTableCell();
        this.ownerExpenseRow2 = new DevExpress.XtraReports.UI.XRTableRow();
        this.ownerExpenseRow2Cell1 = new DevExpress.XtraReports.UI.XRTableCell();
        this.ownerExpenseRow2Cell2 = new DevExpress.XtraReports.UI.XRTableCell();
        this.ownerExpenseRow2Cell3 = new DevExpress.XtraReports.UI.XRTableCell();
        this.ownerExpenseRow3 = new DevExpress.XtraReports.UI.XRTableRow();
        this.ownerExpenseRow3Cell1 = new DevExpress.XtraReports.UI.XRTableCell();
        this.ownerExpenseRow3Cell2 = new DevExpress.XtraReports.UI.XRTableCell();
        this.ownerExpenseRow3Cell3 = new DevExpress.XtraReports.UI.XRTableCell();
        this.paymentReport = new DevExpress.XtraReports.UI.DetailReportBand();
        this.paymentDetail = new DevExpress.XtraReports.UI.DetailBand();
        // Each of the four report and page header and footer bands gets one XRLabel and one
        // XRPictureBox, created here in pairs. The pairs are configured alike apart from their
        // names and the alignment priority of the header labels.
        this.reportHeaderBand2 = new DevExpress.XtraReports.UI.ReportHeaderBand();
        this.reportHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.reportHeaderLogo = new DevExpress.XtraReports.UI.XRPictureBox();
        this.pageHeaderBand = new DevExpress.XtraReports.UI.PageHeaderBand();
        this.pageHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.pageHeaderLogo = new DevExpress.XtraReports.UI.XRPictureBox();
        this.reportFooterBand = new DevExpress.XtraReports.UI.ReportFooterBand();
        this.reportFooterLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.reportFooterLogo = new DevExpress.XtraReports.UI.XRPictureBox();
        this.pageFooterBand = new DevExpress.XtraReports.UI.PageFooterBand();
        this.pageFooterLabel = new DevExpress.XtraReports.UI.XRLabel();
        this.pageFooterLogo = new DevExpress.XtraReports.UI.XRPictureBox();
        this.totalsRow = new DevExpress.XtraReports.UI.XRTableRow();
        this.totalsCell1 = new DevExpress.XtraReports.UI.XRTableCell();
        this.totalsCell2 = new DevExpress.XtraReports.UI.XRTableCell();
        ((System.ComponentModel.ISupportInitialize)(this.summaryTable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.hireItemsTable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.Table)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.bunkerTable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.commissionTable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ownerExpenseTable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
        //
        // topMarginBand
        //
        this.topMarginBand.HeightF = ConstantProvider.ckzr(0);
        // Designer control names are kept as their own strings. Scripts, expression bindings and
        // saved layouts can look controls up by these names, so renaming one can break those
        // lookups.
        this.topMarginBand.Name = StringTable2.StringResolver(135090);
        //
        // bottomMarginBand
        //
        this.bottomMarginBand.HeightF = ConstantProvider.ckzr(0);
        this.bottomMarginBand.Name = StringTable2.StringResolver(135080);
        //
        // Detail
        //
        this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.detailLabel});
        // The report-level Detail band prints once for each record of the report's own data
        // source, before the nested detail reports of that record.
        this.Detail.HeightF = ConstantProvider.ckzr(15);
        this.Detail.Name = StringTable2.StringResolver(135106);
        //
        // detailLabel
        //
        this.detailLabel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(135161), StringTable2.StringResolver(134675), StringTable2.StringResolver(134662))});
        // The font family string is the same one used throughout this layout. Changing it here
        // only affects this label, because StylePriority.UseFont is false below.
        this.detailLabel.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(134716), ConstantProvider.ckzr(258), DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Underline);
        // Most controls here are placed at ckzr(3), ckzr(3) inside their band. X and Y use the
        // same call, so both offsets move together if ConstantProvider changes what ckzr(3)
        // returns.
        this.detailLabel.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(3), ConstantProvider.ckzr(3));
        this.detailLabel.Name = StringTable2.StringResolver(134696);
        // PaddingInfo takes left, right, top and bottom, then the dpi the values are measured in.
        // The same dpi argument must be kept when the values are edited, or the padding is
        // rescaled.
        this.detailLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        // The width argument ckzr(5) is the same call used for the widths of Table, bunkerTable,
        // commissionTable, ownerExpenseTable and every header and footer label and logo. All these
        // controls share one width, and a change in that call's result moves all their right edges
        // at once.
        this.detailLabel.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(5), ConstantProvider.ckzr(15));
        // With the style priority off, the label's own font and alignment override any style
        // applied to it later.
        this.detailLabel.StylePriority.UseFont = false;
        this.detailLabel.StylePriority.UseTextAlignment = false;
        // The alignment comes from an integer cast to the TextAlignment enum. A different integer
        // gives a different alignment, or none that is defined.
        this.detailLabel.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(32);
        // EllipsisCharacter together with WordWrap false keeps the value on one line. Overflow is
        // cut with an ellipsis rather than growing the band.
        this.detailLabel.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.detailLabel.WordWrap = false;
        //
        // hireItemsReport
        //
        this.hireItemsReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.hireItemsDetail});
        // The Level of each DetailReportBand sets its print order among its siblings, not its
        // position in Bands.AddRange. Here the order is hireItemsReport 0, detailBand 1,
        // paymentReport 2, commissionReport 3.
        this.hireItemsReport.Level = 0;
        // This detail report sets no DataMember or DataSource, so it prints against the data of
        // the report it sits in.
        this.hireItemsReport.Name = StringTable2.StringResolver(134739);
        //
        // hireItemsDetail
        //
        this.hireItemsDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.summaryTable,
            this.hireItemsTable});
        // The band height and the hire items table height use the same constant, so the table
        // fills the band. The summary table is placed inside the same band.
        this.hireItemsDetail.HeightF = ConstantProvider.ckzr(1691);
        this.hireItemsDetail.Name = StringTable2.StringResolver(134752);
        //
        // summaryTable
        //
        this.summaryTable.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(1686), ConstantProvider.ckzr(3));
        this.summaryTable.Name = StringTable2.StringResolver(134812);
        // Tables in this report pass ckzr(8) as the dpi argument of PaddingInfo. detailLabel, the
        // header and footer labels and the two indented item cells pass ckzr(4). Padding numbers
        // can only be compared between controls that pass the same dpi argument, so copying a
        // padding from a label to a table also needs the dpi argument changed.
        this.summaryTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(8));
        // totalsRow is appended as the last summary row even though it is declared near the end of
        // the method. Rows print in the order of this array.
        this.summaryTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.summaryRow1,
            this.summaryRow2,
            this.summaryRow3,
            this.totalsRow});
        // Row weights divide this height between the four summary rows.
        this.summaryTable.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(1687), ConstantProvider.ckzr(271));
        //
        // summaryRow1
        //
        this.summaryRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.summaryRow1Cell1,
            this.summaryRow1Cell2});
        this.summaryRow1.Name = StringTable2.StringResolver(134843);
        // Row weights are relative. A row's height is its weight divided by the sum of all row
        // weights in the table, times the table height.
        this.summaryRow1.Weight = ConstantProvider.ScaledValueProvider(1487);
        //
        // summaryRow1Cell1
        //
        this.summaryRow1Cell1.Name = StringTable2.StringResolver(134831);
        // Summary label cells carry fixed text and no binding; only the second cell of each
        // summary row is bound. totalsCell1 follows the same pattern.
        this.summaryRow1Cell1.Text = StringTable2.StringResolver(134856);
        this.summaryRow1Cell1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // Every label cell in the summary table, totalsCell1 included, uses the same weight, and
        // every value cell uses the other shared weight. This keeps the two columns aligned from
        // row to row; changing one cell's weight misaligns only that row.
        this.summaryRow1Cell1.Weight = ConstantProvider.ScaledValueProvider(1488);
        this.summaryRow1Cell1.WordWrap = false;
        //
        // summaryRow1Cell2
        //
        this.summaryRow1Cell2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(135161), StringTable2.StringResolver(134675), StringTable2.StringResolver(131446))});
        // Name and Text resolve the same string id. The text is only what the designer shows,
        // because the expression binding replaces it when the cell prints.
        this.summaryRow1Cell2.Name = StringTable2.StringResolver(131475);
        this.summaryRow1Cell2.Text = StringTable2.StringResolver(131475);
        this.summaryRow1Cell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // Within a row, a cell's width is its weight divided by the sum of the row's cell weights,
        // times the table width. For example, a label weight of 1 and a value weight of 3 in a
        // table 400 wide would give 100 and 300. Both weights here come from ScaledValueProvider,
        // so the actual split depends on what those calls return.
        this.summaryRow1Cell2.Weight = ConstantProvider.ScaledValueProvider(1489);
        this.summaryRow1Cell2.WordWrap = false;
        //
        // summaryRow2
        //
        this.summaryRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.summaryRow2Cell1,
            this.summaryRow2Cell2});
        this.summaryRow2.Name = StringTable2.StringResolver(131464);
        // Row 2 has its own weight, 1490, row 1 uses 1487, and rows 3 and 4 share 1491. Following
        // the row formula, weights of 1, 2, 3 and 3 in a table 270 high would give rows of 30, 60,
        // 90 and 90.
        this.summaryRow2.Weight = ConstantProvider.ScaledValueProvider(1490);
        //
        // summaryRow2Cell1
        //
        this.summaryRow2Cell1.Name = StringTable2.StringResolver(131492);
        this.summaryRow2Cell1.Text = StringTable2.StringResolver(131134);
        this.summaryRow2Cell1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.summaryRow2Cell1.Weight = ConstantProvider.ScaledValueProvider(1488);
        this.summaryRow2Cell1.WordWrap = false;
        //
        // summaryRow2Cell2
        //
        this.summaryRow2Cell2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(135161), StringTable2.StringResolver(134675), StringTable2.StringResolver(131167))});
        this.summaryRow2Cell2.Name = StringTable2.StringResolver(131206);
        this.summaryRow2Cell2.Text = StringTable2.StringResolver(131206);
        this.summaryRow2Cell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.summaryRow2Cell2.Weight = ConstantProvider.ScaledValueProvider(1489);
        this.summaryRow2Cell2.WordWrap = false;
        //
        // summaryRow3
        //
        this.summaryRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.summaryRow3Cell1,
            this.summaryRow3Cell2});
        this.summaryRow3.Name = StringTable2.StringResolver(131237);
        this.summaryRow3.Weight = ConstantProvider.ScaledValueProvider(1491);
        //
        // summaryRow3Cell1
        //
        this.summaryRow3Cell1.Name = StringTable2.StringResolver(131890);
        this.summaryRow3Cell1.Text = StringTable2.StringResolver(131905);
        this.summaryRow3Cell1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.summaryRow3Cell1.Weight = ConstantProvider.ScaledValueProvider(1488);
        this.summaryRow3Cell1.WordWrap = false;
        //
        // summaryRow3Cell2
        //
        this.summaryRow3Cell2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(135161), StringTable2.StringResolver(134675), StringTable2.StringResolver(131651))});
        this.summaryRow3Cell2.Name = StringTable2.StringResolver(131727);
        this.summaryRow3Cell2.Text = StringTable2.StringResolver(131727);
        this.summaryRow3Cell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.summaryRow3Cell2.Weight = ConstantProvider.ScaledValueProvider(1489);
        this.summaryRow3Cell2.WordWrap = false;
        //
        // hireItemsTable
        //
        this.hireItemsTable.BorderColor = InstanceHolder2552.bntm();
        // hireItemsTable starts at the common ckzr(3) offset. summaryTable's X is ckzr(1686), the
        // same call that gives hireItemsTable its width. Changing the hire items table's width
        // without moving summaryTable changes how the two tables sit against each other in the
        // band.
        this.hireItemsTable.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(3), ConstantProvider.ckzr(3));
        this.hireItemsTable.Name = StringTable2.StringResolver(131758);
        this.hireItemsTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(8));
        // Rows print top to bottom in this order. Rows 6 and 7 carry five cells, while rows 1 to 5
        // carry two.
        this.hireItemsTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.hireItemsRow1,
            this.hireItemsRow2,
            this.hireItemsRow3,
            this.hireItemsRow4,
            this.hireItemsRow5,
            this.hireItemsRow6,
            this.hireItemsRow7});
        // This height matches the hire items detail band height, so the table fills the band.
        this.hireItemsTable.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(1686), ConstantProvider.ckzr(1691));
        // With UseBorderColor off, the colour from InstanceHolder2552.bntm() is kept even when a
        // style with its own border colour is applied. The item, bunker and owner expense cells
        // take their border colour from InstanceHolder2133.bphf() instead.
        this.hireItemsTable.StylePriority.UseBorderColor = false;
        //
        // hireItemsRow1
        //
        this.hireItemsRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.hireItemsRow1Cell1,
            this.hireItemsRow1Cell2});
        this.hireItemsRow1.Name = StringTable2.StringResolver(131793);
        // Rows 1, 4, 5, 6 and 7 share one weight. Rows 2 and 3 use their own weights and so take a
        // different share of the table height.
        this.hireItemsRow1.Weight = ConstantProvider.ScaledValueProvider(1492);
        //
        // hireItemsRow1Cell1
        //
        this.hireItemsRow1Cell1.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(134716), ConstantProvider.ckzr(9), DevExpress.Drawing.DXFontStyle.Bold);
        // Multiline lets line breaks in the label text show. Without it they would print on one
        // line.
        this.hireItemsRow1Cell1.Multiline = true;
        this.hireItemsRow1Cell1.Name = StringTable2.StringResolver(131781);
        // Only row 1's label cell sets its own font and turns off UseFont. The label cells of rows
        // 2 to 7 set no font, so they print with the font they inherit from the report, which is
        // set near the end of this method.
        this.hireItemsRow1Cell1.StylePriority.UseFont = false;
        this.hireItemsRow1Cell1.Text = StringTable2.StringResolver(131838);
        // All first cells of rows 1 to 7 share this weight, so the label column has the same width
        // in every row.
        this.hireItemsRow1Cell1.Weight = ConstantProvider.ScaledValueProvider(1528);
        //
        // hireItemsRow1Cell2
        //
        this.hireItemsRow1Cell2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(135161), StringTable2.StringResolver(134675), StringTable2.StringResolver(131821))});
        // Unlike most bound value cells in this table, hireItemsRow1Cell2 sets a Name but no Text,
        // so the designer shows it empty until data is bound.
        this.hireItemsRow1Cell2.Name = StringTable2.StringResolver(132404);
        this.hireItemsRow1Cell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // Rows 1 to 5 use this weight for their single value cell. It must stay equal to the sum
        // of the four value-cell weights in rows 6 and 7 for the right edges to line up.
        this.hireItemsRow1Cell2.Weight = ConstantProvider.ScaledValueProvider(1529);
        this.hireItemsRow1Cell2.WordWrap = false;
        //
        // hireItemsRow2
        //
        this.hireItemsRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.hireItemsRow2Cell1,
            this.hireItemsRow6Cell3});
        this.hireItemsRow2.Name = StringTable2.StringResolver(132411);
        this.hireItemsRow2.Weight = ConstantProvider.ScaledValueProvider(1495);
        //
        // hireItemsRow2Cell1
        //
        this.hireItemsRow2Cell1.Multiline = true;
        this.hireItemsRow2Cell1.Name = StringTable2.StringResolver(132441);
        this.hireItemsRow2Cell1.Weight = ConstantProvider.ScaledValueProvider(1528);
        //
        // hireItemsRow6Cell3
        //
        this.hireItemsRow6Cell3.Name = StringTable2.StringResolver(132475);
        this.hireItemsRow6Cell3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.hireItemsRow6Cell3.Weight = ConstantProvider.ScaledValueProvider(1529);
        this.hireItemsRow6Cell3.WordWrap = false;
        //
        // hireItemsRow3
        //
        this.hireItemsRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.hireItemsRow3Cell1,
            this.hireItemsRow3Cell2});
        this.hireItemsRow3.Name = StringTable2.StringResolver(132462);
        // Example of the row split in this table: five rows of weight 2 and two rows of weight 3
        // in a table 160 high give a weight sum of 16, so each weight-2 row gets 20 and each
        // weight-3 row gets 30.
        this.hireItemsRow3.Weight = ConstantProvider.ScaledValueProvider(1496);
        //
        // hireItemsRow3Cell1
        //
        this.hireItemsRow3Cell1.Multiline = true;
        this.hireItemsRow3Cell1.Name = StringTable2.StringResolver(132097);
        this.hireItemsRow3Cell1.Text = StringTable2.StringResolver(132156);
        this.hireItemsRow3Cell1.Weight = ConstantProvider.ScaledValueProvider(1528);
        //
        // hireItemsRow3Cell2
        //
        this.hireItemsRow3Cell2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(135161), StringTable2.StringResolver(134675), StringTable2.StringResolver(132903))});
        // Name and Text resolve the same string id. The binding overwrites the text when printing.
        this.hireItemsRow3Cell2.Name = StringTable2.StringResolver(162914);
        this.hireItemsRow3Cell2.Text = StringTable2.StringResolver(162914);
        this.hireItemsRow3Cell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.hireItemsRow3Cell2.Weight = ConstantProvider.ScaledValueProvider(1529);
        this.hireItemsRow3Cell2.WordWrap = false;
        //
        // hireItemsRow4
        //
        this.hireItemsRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.hireItemsRow4Cell1,
            this.hireItemsRow4Cell2});
        this.hireItemsRow4.Name = StringTable2.StringResolver(163590);
        this.hireItemsRow4.Weight = ConstantProvider.ScaledValueProvider(1492);
        //
        // hireItemsRow4Cell1
        //
        this.hireItemsRow4Cell1.Multiline = true;
        this.hireItemsRow4Cell1.Name = StringTable2.StringResolver(163661);
        this.hireItemsRow4Cell1.Text = StringTable2.StringResolver(163696);
        this.hireItemsRow4Cell1.Weight = ConstantProvider.ScaledValueProvider(1528);
        //
        // hireItemsRow4Cell2
        //
        this.hireItemsRow4Cell2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(135161), StringTable2.StringResolver(134675), StringTable2.StringResolver(163682))});
        this.hireItemsRow4Cell2.Name = StringTable2.StringResolver(163760);
        this.hireItemsRow4Cell2.Text = StringTable2.StringResolver(163760);
        this.hireItemsRow4Cell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.hireItemsRow4Cell2.Weight = ConstantProvider.ScaledValueProvider(1529);
        this.hireItemsRow4Cell2.WordWrap = false;
        //
        // hireItemsRow5
        //
        this.hireItemsRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.hireItemsRow5Cell1,
            this.hireItemsRow5Cell2});
        this.hireItemsRow5.Name = StringTable2.StringResolver(163791);
        this.hireItemsRow5.Weight = ConstantProvider.ScaledValueProvider(1492);
        //
        // hireItemsRow5Cell1
        //
        this.hireItemsRow5Cell1.Multiline = true;
        this.hireItemsRow5Cell1.Name = StringTable2.StringResolver(163346);
        this.hireItemsRow5Cell1.Text = StringTable2.StringResolver(163388);
        this.hireItemsRow5Cell1.Weight = ConstantProvider.ScaledValueProvider(1528);
        //
        // hireItemsRow5Cell2
        //
        this.hireItemsRow5Cell2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(135161), StringTable2.StringResolver(134675), StringTable2.StringResolver(163439))});
        this.hireItemsRow5Cell2.Name = StringTable2.StringResolver(163521);
        this.hireItemsRow5Cell2.Text = StringTable2.StringResolver(163521);
        this.hireItemsRow5Cell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.hireItemsRow5Cell2.Weight = ConstantProvider.ScaledValueProvider(1529);
        this.hireItemsRow5Cell2.WordWrap = false;
        //
        // hireItemsRow6
        //
        this.hireItemsRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.hireItemsRow6Cell1,
            this.hireItemsRow6Cell2,
            this.hireItemsRow7Cell3,
            this.hireItemsRow7Cell4,
            this.hireItemsRow7Cell7});
        // Rows 6 and 7 each split their value area into four cells, all with different weights.
        // Positions pair up by index. Cells two to five of row 6 are hireItemsRow6Cell2,
        // hireItemsRow7Cell3, hireItemsRow7Cell4 and hireItemsRow7Cell7. Those of row 7 are
        // hireItemsRow7Cell2, Cell5, Cell6 and Cell8.
        this.hireItemsRow6.Name = StringTable2.StringResolver(161443);
        this.hireItemsRow6.Weight = ConstantProvider.ScaledValueProvider(1492);
        //
        // hireItemsRow6Cell1
        //
        this.hireItemsRow6Cell1.Multiline = true;
        this.hireItemsRow6Cell1.Name = StringTable2.StringResolver(157960);
        this.hireItemsRow6Cell1.Text = StringTable2.StringResolver(157999);
        this.hireItemsRow6Cell1.Weight = ConstantProvider.ScaledValueProvider(1528);
        //
        // hireItemsRow6Cell2
        //
        this.hireItemsRow6Cell2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(135161), StringTable2.StringResolver(134675), StringTable2.StringResolver(158038))});
        this.hireItemsRow6Cell2.Name = StringTable2.StringResolver(158128);
        this.hireItemsRow6Cell2.Text = StringTable2.StringResolver(158128);
        this.hireItemsRow6Cell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // This weight and the next three weights in row 6 pair with the weights of the value cells
        // in row 7.
        this.hireItemsRow6Cell2.Weight = ConstantProvider.ScaledValueProvider(1530);
        this.hireItemsRow6Cell2.WordWrap = false;
        //
        // hireItemsRow7Cell3
        //
        this.hireItemsRow7Cell3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(135161), StringTable2.StringResolver(134675), StringTable2.StringResolver(156115))});
        // Though named for row 7, this cell is the third cell of hireItemsRow6.
        // hireItemsRow7Cell5, which gets the same BeforePrint handler, is the third cell of
        // hireItemsRow7, so BindPortOnPrint runs for the same column position in both rows.
        this.hireItemsRow7Cell3.Name = StringTable2.StringResolver(155810);
        this.hireItemsRow7Cell3.Text = StringTable2.StringResolver(155810);
        this.hireItemsRow7Cell3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.hireItemsRow7Cell3.Weight = ConstantProvider.ScaledValueProvider(1531);
        this.hireItemsRow7Cell3.WordWrap = false;
        // BeforePrint fires for each printing of this cell, so the handler can change the cell's
        // text or visibility for the current record. The same handler is attached to
        // hireItemsRow7Cell5.
        this.hireItemsRow7Cell3.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.BindPortOnPrint);
        //
        // hireItemsRow7Cell4
        //
        this.hireItemsRow7Cell4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(135161), StringTable2.StringResolver(134675), StringTable2.StringResolver(156444))});
        // Fourth cell of hireItemsRow6; the cell in the same position in row 7 is
        // hireItemsRow7Cell6.
        this.hireItemsRow7Cell4.Name = StringTable2.StringResolver(156598);
        this.hireItemsRow7Cell4.Text = StringTable2.StringResolver(156598);
        this.hireItemsRow7Cell4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.hireItemsRow7Cell4.Weight = ConstantProvider.ScaledValueProvider(1532);
        this.hireItemsRow7Cell4.WordWrap = false;
        //
        // hireItemsRow7Cell7
        //
        this.hireItemsRow7Cell7.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(135161), StringTable2.StringResolver(134675), StringTable2.StringResolver(156389))});
        // Fifth and last cell of hireItemsRow6; hireItemsRow7Cell8 holds the same position in row
        // 7.
        this.hireItemsRow7Cell7.Name = StringTable2.StringResolver(155451);
        // This text does not resolve the same id as the Name, unlike the other bound cells.
        // hireItemsRow7Cell8 resolves the same id as this one.
        this.hireItemsRow7Cell7.Text = StringTable2.StringResolver(155641);
        this.hireItemsRow7Cell7.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.hireItemsRow7Cell7.Weight = ConstantProvider.ScaledValueProvider(1533);
        this.hireItemsRow7Cell7.WordWrap = false;
        //
        // hireItemsRow7
        //
        this.hireItemsRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.hireItemsRow7Cell1,
            this.hireItemsRow7Cell2,
            this.hireItemsRow7Cell5,
            this.hireItemsRow7Cell6,
            this.hireItemsRow7Cell8});
        this.hireItemsRow7.Name = StringTable2.StringResolver(155627);
        this.hireItemsRow7.Weight = ConstantProvider.ScaledValueProvider(1492);
        //
        // hireItemsRow7Cell1
        //
        this.hireItemsRow7Cell1.Multiline = true;
        this.hireItemsRow7Cell1.Name = StringTable2.StringResolver(155171);
        this.hireItemsRow7Cell1.Text = StringTable2.StringResolver(155215);
        // The first cell's weight, 1528, is the same in all seven rows. The label column still has
        // the same width in every row only while each row's cell weights add up to the same total,
        // because each cell's share is taken against its own row's sum.
        this.hireItemsRow7Cell1.Weight = ConstantProvider.ScaledValueProvider(1528);
        //
        // hireItemsRow7Cell2
        //
        this.hireItemsRow7Cell2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(135161), StringTable2.StringResolver(134675), StringTable2.StringResolver(155238))});
        // Second cell of hireItemsRow7, below hireItemsRow6Cell2. Its weight, 1534, is a different
        // call from hireItemsRow6Cell2's 1530, so whether the inner column edges of rows 6 and 7
        // meet depends on the values these calls return.
        this.hireItemsRow7Cell2.Name = StringTable2.StringResolver(152043);
        this.hireItemsRow7Cell2.Text = StringTable2.StringResolver(152043);
        this.hireItemsRow7Cell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.hireItemsRow7Cell2.Weight = ConstantProvider.ScaledValueProvider(1534);
        this.hireItemsRow7Cell2.WordWrap = false;
        //
        // hireItemsRow7Cell5
        //
        this.hireItemsRow7Cell5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(135161), StringTable2.StringResolver(134675), StringTable2.StringResolver(151616))});
        this.hireItemsRow7Cell5.Name = StringTable2.StringResolver(151699);
        this.hireItemsRow7Cell5.Text = StringTable2.StringResolver(151699);
        this.hireItemsRow7Cell5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.hireItemsRow7Cell5.Weight = ConstantProvider.ScaledValueProvider(1535);
        this.hireItemsRow7Cell5.WordWrap = false;
        // This is the same handler as on hireItemsRow7Cell3. Any state it keeps is shared by both
        // cells.
        this.hireItemsRow7Cell5.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.BindPortOnPrint);
        //
        // hireItemsRow7Cell6
        //
        this.hireItemsRow7Cell6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(135161), StringTable2.StringResolver(134675), StringTable2.StringResolver(152332))});
        this.hireItemsRow7Cell6.Name = StringTable2.StringResolver(152472);
        this.hireItemsRow7Cell6.Text = StringTable2.StringResolver(152472);
        this.hireItemsRow7Cell6.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.hireItemsRow7Cell6.Weight = ConstantProvider.ScaledValueProvider(1536);
        this.hireItemsRow7Cell6.WordWrap = false;
        //
        // hireItemsRow7Cell8
        //
        this.hireItemsRow7Cell8.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(135161), StringTable2.StringResolver(134675), StringTable2.StringResolver(152481))});
        this.hireItemsRow7Cell8.Name = StringTable2.StringResolver(152091);
        this.hireItemsRow7Cell8.Text = StringTable2.StringResolver(155641);
        this.hireItemsRow7Cell8.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.hireItemsRow7Cell8.Weight = ConstantProvider.ScaledValueProvider(1537);
        this.hireItemsRow7Cell8.WordWrap = false;
        //
        // detailBand
        //
        this.detailBand.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.itemViewItemDetail,
            this.reportHeaderBand});
        // This is the only detail report given its own DataMember and DataSource. Its rows come
        // from that member of the object data source, not from the records the sibling detail
        // reports use.
        this.detailBand.DataMember = StringTable2.StringResolver(152108);
        // detailBand is given the same ObjectDataSource instance as the report, not a second
        // source, so one data object set on dataSource feeds both the report and this section.
        this.detailBand.DataSource = this.dataSource;
        this.detailBand.Level = 1;
        this.detailBand.Name = StringTable2.StringResolver(152131);
        //
        // itemViewItemDetail
        //
        this.itemViewItemDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Table});
        // The band height equals the items table height, so the two item rows fill the band.
        this.itemViewItemDetail.HeightF = ConstantProvider.ckzr(181);
        this.itemViewItemDetail.Name = StringTable2.StringResolver(152917);
        //
        // Table
        //
        this.Table.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(134716), ConstantProvider.ckzr(191));
        this.Table.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(3), ConstantProvider.ckzr(3));
        this.Table.Name = StringTable2.StringResolver(152708);
        this.Table.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(8));
        // ResizeCellsEqually means that when a cell in a row is hidden at print time, its width is
        // shared equally among the remaining cells. The columns of the two rows then stay in step
        // only if both rows hide matching cells.
        this.Table.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.ResizeCellsEqually;
        // Row 1 and row 2 are printed for every item, in this order.
        this.Table.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.itemsTableRow1,
            this.itemsTableRow2});
        // The table's height argument ckzr(181) is split between its two rows by their weights.
        // Both rows use 1487, so each gets half: a height of 180 would give two rows of 90.
        this.Table.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(5), ConstantProvider.ckzr(181));
        // The table's own font applies to every cell that sets no font. Only the first cell of
        // each row sets a bold font of the same family and size, so the row labels stand out while
        // the other cells use the table font.
        this.Table.StylePriority.UseFont = false;
        this.Table.StylePriority.UseTextAlignment = false;
        // The table-level alignment, IntConstantProvider(33), is repeated on the text cells of
        // both rows. The amount cells override it with IntConstantProvider(89) and turn off
        // UseTextAlignment, so their own value wins over any style.
        this.Table.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(33);
        //
        // itemsTableRow1
        //
        this.itemsTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.itemsTableRow1Cell1,
            this.itemsTableRow1Cell4,
            this.itemsTableRow1Cell5,
            this.itemsTableRow1Cell6,
            this.itemsTableRow1Cell7,
            this.itemsTableRow1Cell8,
            this.itemsTableRow1Cell9,
            this.itemsTableRow1Cell10,
            this.itemsTableRow1Cell11,
            this.itemsTableRow1Cell12,
            this.itemsTableRow1Cell13,
            this.itemsTableRow1Cell14,
            this.itemsTableRow1Cell2,
            this.itemsTableRow1Cell3});
        this.itemsTableRow1.Name = StringTable2.StringResolver(153352);
        this.itemsTableRow1.Weight = ConstantProvider.ScaledValueProvider(1487);
        // The row handler runs before each item prints. The cell handler on itemsTableRow1Cell1
        // runs for that cell in the same row.
        this.itemsTableRow1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.FormatItemByType);
        //
        // itemsTableRow1Cell1
        //
        this.itemsTableRow1Cell1.BorderColor = InstanceHolder2133.bphf();
        // The first column shows only a right border, which acts as the divider before the text
        // columns. Cells with Borders None don't draw lines between them.
        this.itemsTableRow1Cell1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
        // Every expression binding in this report passes the same two ids as its first and second
        // arguments, the event name and the property name of ExpressionBinding. The bindings
        // differ only in the third argument, the expression, so retargeting a cell means changing
        // only that third id.
        this.itemsTableRow1Cell1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(135161), StringTable2.StringResolver(134675), StringTable2.StringResolver(153463))});
        // This bold font uses the same family and the same size call, ckzr(191), as the table
        // font, so only the text weight differs from the other cells. itemsTableRow2Cell1 repeats
        // it.
        this.itemsTableRow1Cell1.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(134716), ConstantProvider.ckzr(191), DevExpress.Drawing.DXFontStyle.Bold);
        this.itemsTableRow1Cell1.Name = StringTable2.StringResolver(153546);
        this.itemsTableRow1Cell1.StylePriority.UseBorderColor = false;
        this.itemsTableRow1Cell1.StylePriority.UseBorders = false;
        this.itemsTableRow1Cell1.StylePriority.UseFont = false;
        this.itemsTableRow1Cell1.StylePriority.UseTextAlignment = false;
        this.itemsTableRow1Cell1.Text = StringTable2.StringResolver(153546);
        this.itemsTableRow1Cell1.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.itemsTableRow1Cell1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // Both item rows use the same sequence of weights, 1538 through 1549, cell by cell. Any
        // change to one cell's weight has to be made to the cell in the same position in the other
        // row, or the columns drift.
        this.itemsTableRow1Cell1.Weight = ConstantProvider.ScaledValueProvider(1538);
        this.itemsTableRow1Cell1.WordWrap = false;
        this.itemsTableRow1Cell1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.FormatItemCell);
        //
        // itemsTableRow1Cell4
        //
        this.itemsTableRow1Cell4.BorderColor = InstanceHolder2133.bphf();
        // Every cell in both item rows turns off UseBorders and UseBorderColor. A style applied to
        // the table therefore can't change which sides are ruled or what colour they are.
        this.itemsTableRow1Cell4.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.itemsTableRow1Cell4.Name = StringTable2.StringResolver(153570);
        // The extra left padding of 5 indents the first text column away from the divider.
        // itemsTableRow2Cell2 uses the same padding.
        this.itemsTableRow1Cell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, ConstantProvider.ckzr(4));
        // itemsTableRow1Cell4 and itemsTableRow2Cell2 are the only item cells that set their own
        // padding, and so the only ones that turn off UsePadding.
        this.itemsTableRow1Cell4.StylePriority.UseBorderColor = false;
        this.itemsTableRow1Cell4.StylePriority.UseBorders = false;
        this.itemsTableRow1Cell4.StylePriority.UsePadding = false;
        // Rows 1 and 2 resolve the same header text ids, column for column.
        this.itemsTableRow1Cell4.Text = StringTable2.StringResolver(153097);
        this.itemsTableRow1Cell4.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.itemsTableRow1Cell4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // itemsTableRow1Cell4, Cell5 and Cell6 share weight 1539, so the first three text columns
        // have equal widths. In row 2 the same positions, itemsTableRow2Cell2, Cell3 and Cell4,
        // use the same weight.
        this.itemsTableRow1Cell4.Weight = ConstantProvider.ScaledValueProvider(1539);
        this.itemsTableRow1Cell4.WordWrap = false;
        //
        // itemsTableRow1Cell5
        //
        this.itemsTableRow1Cell5.BorderColor = InstanceHolder2133.bphf();
        this.itemsTableRow1Cell5.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.itemsTableRow1Cell5.Name = StringTable2.StringResolver(151526);
        this.itemsTableRow1Cell5.StylePriority.UseBorderColor = false;
        this.itemsTableRow1Cell5.StylePriority.UseBorders = false;
        this.itemsTableRow1Cell5.Text = StringTable2.StringResolver(151071);
        this.itemsTableRow1Cell5.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.itemsTableRow1Cell5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.itemsTableRow1Cell5.Weight = ConstantProvider.ScaledValueProvider(1539);
        this.itemsTableRow1Cell5.WordWrap = false;
        //
        // itemsTableRow1Cell6
        //
        this.itemsTableRow1Cell6.BorderColor = InstanceHolder2133.bphf();
        this.itemsTableRow1Cell6.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.itemsTableRow1Cell6.Name = StringTable2.StringResolver(151122);
        this.itemsTableRow1Cell6.StylePriority.UseBorderColor = false;
        this.itemsTableRow1Cell6.StylePriority.UseBorders = false;
        this.itemsTableRow1Cell6.Text = StringTable2.StringResolver(147651);
        this.itemsTableRow1Cell6.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.itemsTableRow1Cell6.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.itemsTableRow1Cell6.Weight = ConstantProvider.ScaledValueProvider(1539);
        this.itemsTableRow1Cell6.WordWrap = false;
        //
        // itemsTableRow1Cell7
        //
        this.itemsTableRow1Cell7.BorderColor = InstanceHolder2133.bphf();
        this.itemsTableRow1Cell7.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.itemsTableRow1Cell7.Name = StringTable2.StringResolver(148270);
        this.itemsTableRow1Cell7.StylePriority.UseBorderColor = false;
        this.itemsTableRow1Cell7.StylePriority.UseBorders = false;
        this.itemsTableRow1Cell7.Text = StringTable2.StringResolver(148293);
        this.itemsTableRow1Cell7.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.itemsTableRow1Cell7.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.itemsTableRow1Cell7.Weight = ConstantProvider.ScaledValueProvider(1540);
        this.itemsTableRow1Cell7.WordWrap = false;
        //
        // itemsTableRow1Cell8
        //
        this.itemsTableRow1Cell8.BorderColor = InstanceHolder2133.bphf();
        this.itemsTableRow1Cell8.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.itemsTableRow1Cell8.Name = StringTable2.StringResolver(148323);
        this.itemsTableRow1Cell8.StylePriority.UseBorderColor = false;
        this.itemsTableRow1Cell8.StylePriority.UseBorders = false;
        this.itemsTableRow1Cell8.Text = StringTable2.StringResolver(178072);
        this.itemsTableRow1Cell8.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.itemsTableRow1Cell8.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.itemsTableRow1Cell8.Weight = ConstantProvider.ScaledValueProvider(1541);
        this.itemsTableRow1Cell8.WordWrap = false;
        //
        // itemsTableRow1Cell9
        //
        this.itemsTableRow1Cell9.BorderColor = InstanceHolder2133.bphf();
        this.itemsTableRow1Cell9.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.itemsTableRow1Cell9.Name = StringTable2.StringResolver(178085);
        this.itemsTableRow1Cell9.StylePriority.UseBorderColor = false;
        this.itemsTableRow1Cell9.StylePriority.UseBorders = false;
        this.itemsTableRow1Cell9.Text = StringTable2.StringResolver(177667);
        this.itemsTableRow1Cell9.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.itemsTableRow1Cell9.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.itemsTableRow1Cell9.Weight = ConstantProvider.ScaledValueProvider(1542);
        this.itemsTableRow1Cell9.WordWrap = false;
        //
        // itemsTableRow1Cell10
        //
        this.itemsTableRow1Cell10.BorderColor = InstanceHolder2133.bphf();
        this.itemsTableRow1Cell10.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.itemsTableRow1Cell10.Name = StringTable2.StringResolver(177722);
        this.itemsTableRow1Cell10.StylePriority.UseBorderColor = false;
        this.itemsTableRow1Cell10.StylePriority.UseBorders = false;
        this.itemsTableRow1Cell10.Text = StringTable2.StringResolver(176037);
        this.itemsTableRow1Cell10.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.itemsTableRow1Cell10.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.itemsTableRow1Cell10.Weight = ConstantProvider.ScaledValueProvider(1543);
        this.itemsTableRow1Cell10.WordWrap = false;
        //
        // itemsTableRow1Cell11
        //
        this.itemsTableRow1Cell11.BorderColor = InstanceHolder2133.bphf();
        this.itemsTableRow1Cell11.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.itemsTableRow1Cell11.Name = StringTable2.StringResolver(176079);
        this.itemsTableRow1Cell11.StylePriority.UseBorderColor = false;
        this.itemsTableRow1Cell11.StylePriority.UseBorders = false;
        this.itemsTableRow1Cell11.Text = StringTable2.StringResolver(176123);
        this.itemsTableRow1Cell11.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.itemsTableRow1Cell11.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.itemsTableRow1Cell11.Weight = ConstantProvider.ScaledValueProvider(1544);
        this.itemsTableRow1Cell11.WordWrap = false;
        //
        // itemsTableRow1Cell12
        //
        this.itemsTableRow1Cell12.BorderColor = InstanceHolder2133.bphf();
        this.itemsTableRow1Cell12.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.itemsTableRow1Cell12.Name = StringTable2.StringResolver(175640);
        this.itemsTableRow1Cell12.StylePriority.UseBorderColor = false;
        this.itemsTableRow1Cell12.StylePriority.UseBorders = false;
        this.itemsTableRow1Cell12.Text = StringTable2.StringResolver(175675);
        this.itemsTableRow1Cell12.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.itemsTableRow1Cell12.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.itemsTableRow1Cell12.Weight = ConstantProvider.ScaledValueProvider(1545);
        this.itemsTableRow1Cell12.WordWrap = false;
        //
        // itemsTableRow1Cell13
        //
        this.itemsTableRow1Cell13.BorderColor = InstanceHolder2133.bphf();
        this.itemsTableRow1Cell13.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.itemsTableRow1Cell13.Name = StringTable2.StringResolver(172877);
        this.itemsTableRow1Cell13.StylePriority.UseBorderColor = false;
        this.itemsTableRow1Cell13.StylePriority.UseBorders = false;
        this.itemsTableRow1Cell13.Text = StringTable2.StringResolver(170908);
        this.itemsTableRow1Cell13.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.itemsTableRow1Cell13.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.itemsTableRow1Cell13.Weight = ConstantProvider.ScaledValueProvider(1546);
        this.itemsTableRow1Cell13.WordWrap = false;
        //
        // itemsTableRow1Cell14
        //
        this.itemsTableRow1Cell14.BorderColor = InstanceHolder2133.bphf();
        this.itemsTableRow1Cell14.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.itemsTableRow1Cell14.Name = StringTable2.StringResolver(170895);
        this.itemsTableRow1Cell14.StylePriority.UseBorderColor = false;
        this.itemsTableRow1Cell14.StylePriority.UseBorders = false;
        this.itemsTableRow1Cell14.Text = StringTable2.StringResolver(170719);
        this.itemsTableRow1Cell14.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.itemsTableRow1Cell14.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.itemsTableRow1Cell14.Weight = ConstantProvider.ScaledValueProvider(1547);
        this.itemsTableRow1Cell14.WordWrap = false;
        //
        // itemsTableRow1Cell2
        //
        this.itemsTableRow1Cell2.BorderColor = InstanceHolder2133.bphf();
        // Left and right borders frame the first amount column. itemsTableRow2Cell13 repeats this
        // so that the frame runs through both rows.
        this.itemsTableRow1Cell2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
        // Row 1 has three bound cells: the first cell and the two amount columns at the right end.
        // Everything between them is fixed text, so the per-item values of row 1 come only from
        // these bindings and the BeforePrint handlers.
        this.itemsTableRow1Cell2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(135161), StringTable2.StringResolver(134675), StringTable2.StringResolver(170728))});
        this.itemsTableRow1Cell2.Name = StringTable2.StringResolver(171278);
        this.itemsTableRow1Cell2.StylePriority.UseBorderColor = false;
        this.itemsTableRow1Cell2.StylePriority.UseBorders = false;
        this.itemsTableRow1Cell2.StylePriority.UseTextAlignment = false;
        this.itemsTableRow1Cell2.Text = StringTable2.StringResolver(171278);
        this.itemsTableRow1Cell2.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(89);
        // Both amount cells of row 1 and all the amount cells of the owner expense table share
        // this format string, so the numbers print alike.
        this.itemsTableRow1Cell2.TextFormatString = StringTable2.StringResolver(171391);
        this.itemsTableRow1Cell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.itemsTableRow1Cell2.Weight = ConstantProvider.ScaledValueProvider(1548);
        this.itemsTableRow1Cell2.WordWrap = false;
        //
        // itemsTableRow1Cell3
        //
        this.itemsTableRow1Cell3.BorderColor = InstanceHolder2133.bphf();
        // The last amount column draws no border of its own. The vertical line between the two
        // amount columns is the right border of itemsTableRow1Cell2.
        this.itemsTableRow1Cell3.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.itemsTableRow1Cell3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(135161), StringTable2.StringResolver(134675), StringTable2.StringResolver(171404))});
        this.itemsTableRow1Cell3.Name = StringTable2.StringResolver(168612);
        this.itemsTableRow1Cell3.StylePriority.UseBorderColor = false;
        this.itemsTableRow1Cell3.StylePriority.UseBorders = false;
        this.itemsTableRow1Cell3.StylePriority.UseTextAlignment = false;
        this.itemsTableRow1Cell3.Text = StringTable2.StringResolver(168612);
        this.itemsTableRow1Cell3.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.itemsTableRow1Cell3.TextFormatString = StringTable2.StringResolver(171391);
        this.itemsTableRow1Cell3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.itemsTableRow1Cell3.Weight = ConstantProvider.ScaledValueProvider(1549);
        this.itemsTableRow1Cell3.WordWrap = false;
        //
        // itemsTableRow2
        //
        this.itemsTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.itemsTableRow2Cell1,
            this.itemsTableRow2Cell2,
            this.itemsTableRow2Cell3,
            this.itemsTableRow2Cell4,
            this.itemsTableRow2Cell5,
            this.itemsTableRow2Cell6,
            this.itemsTableRow2Cell7,
            this.itemsTableRow2Cell8,
            this.itemsTableRow2Cell9,
            this.itemsTableRow2Cell10,
            this.itemsTableRow2Cell11,
            this.itemsTableRow2Cell12,
            this.itemsTableRow2Cell13,
            this.itemsTableRow2Cell14});
        this.itemsTableRow2.Name = StringTable2.StringResolver(168695);
        this.itemsTableRow2.Weight = ConstantProvider.ScaledValueProvider(1487);
        // OnHireTimeRowPrinting runs before row 2 prints for each item. Row 2's amount cells have
        // no binding, so any values they show are set there or nowhere.
        this.itemsTableRow2.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.OnHireTimeRowPrinting);
        //
        // itemsTableRow2Cell1
        //
        this.itemsTableRow2Cell1.BorderColor = InstanceHolder2133.bphf();
        // Like itemsTableRow1Cell1, this first cell draws only a right border, so the divider
        // after the first column runs through both rows of each item.
        this.itemsTableRow2Cell1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
        // Row 2's first cell sets the bold label font but has no text or binding, so nothing
        // appears in it unless code sets its text before it prints.
        this.itemsTableRow2Cell1.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(134716), ConstantProvider.ckzr(191), DevExpress.Drawing.DXFontStyle.Bold);
        this.itemsTableRow2Cell1.Name = StringTable2.StringResolver(169235);
        this.itemsTableRow2Cell1.StylePriority.UseBorderColor = false;
        this.itemsTableRow2Cell1.StylePriority.UseBorders = false;
        this.itemsTableRow2Cell1.StylePriority.UseFont = false;
        this.itemsTableRow2Cell1.StylePriority.UseTextAlignment = false;
        this.itemsTableRow2Cell1.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.itemsTableRow2Cell1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.itemsTableRow2Cell1.Weight = ConstantProvider.ScaledValueProvider(1538);
        this.itemsTableRow2Cell1.WordWrap = false;
        //
        // itemsTableRow2Cell2
        //
        this.itemsTableRow2Cell2.BorderColor = InstanceHolder2133.bphf();
        this.itemsTableRow2Cell2.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.itemsTableRow2Cell2.Name = StringTable2.StringResolver(169292);
        this.itemsTableRow2Cell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, ConstantProvider.ckzr(4));
        this.itemsTableRow2Cell2.StylePriority.UseBorderColor = false;
        this.itemsTableRow2Cell2.StylePriority.UseBorders = false;
        this.itemsTableRow2Cell2.StylePriority.UsePadding = false;
        this.itemsTableRow2Cell2.Text = StringTable2.StringResolver(153097);
        this.itemsTableRow2Cell2.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.itemsTableRow2Cell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.itemsTableRow2Cell2.Weight = ConstantProvider.ScaledValueProvider(1539);
        this.itemsTableRow2Cell2.WordWrap = false;
        //
        // itemsTableRow2Cell3
        //
        this.itemsTableRow2Cell3.BorderColor = InstanceHolder2133.bphf();
        this.itemsTableRow2Cell3.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.itemsTableRow2Cell3.Name = StringTable2.StringResolver(169362);
        this.itemsTableRow2Cell3.StylePriority.UseBorderColor = false;
        this.itemsTableRow2Cell3.StylePriority.UseBorders = false;
        this.itemsTableRow2Cell3.Text = StringTable2.StringResolver(151071);
        this.itemsTableRow2Cell3.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.itemsTableRow2Cell3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.itemsTableRow2Cell3.Weight = ConstantProvider.ScaledValueProvider(1539);
        this.itemsTableRow2Cell3.WordWrap = false;
        //
        // itemsTableRow2Cell4
        //
        this.itemsTableRow2Cell4.BorderColor = InstanceHolder2133.bphf();
        this.itemsTableRow2Cell4.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.itemsTableRow2Cell4.Name = StringTable2.StringResolver(169385);
        this.itemsTableRow2Cell4.StylePriority.UseBorderColor = false;
        this.itemsTableRow2Cell4.StylePriority.UseBorders = false;
        this.itemsTableRow2Cell4.Text = StringTable2.StringResolver(147651);
        this.itemsTableRow2Cell4.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.itemsTableRow2Cell4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.itemsTableRow2Cell4.Weight = ConstantProvider.ScaledValueProvider(1539);
        this.itemsTableRow2Cell4.WordWrap = false;
        //
        // itemsTableRow2Cell5
        //
        this.itemsTableRow2Cell5.BorderColor = InstanceHolder2133.bphf();
        this.itemsTableRow2Cell5.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.itemsTableRow2Cell5.Name = StringTable2.StringResolver(169458);
        this.itemsTableRow2Cell5.StylePriority.UseBorderColor = false;
        this.itemsTableRow2Cell5.StylePriority.UseBorders = false;
        this.itemsTableRow2Cell5.Text = StringTable2.StringResolver(148293);
        this.itemsTableRow2Cell5.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.itemsTableRow2Cell5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.itemsTableRow2Cell5.Weight = ConstantProvider.ScaledValueProvider(1540);
        this.itemsTableRow2Cell5.WordWrap = false;
        //
        // itemsTableRow2Cell6
        //
        this.itemsTableRow2Cell6.BorderColor = InstanceHolder2133.bphf();
        this.itemsTableRow2Cell6.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.itemsTableRow2Cell6.Name = StringTable2.StringResolver(168985);
        this.itemsTableRow2Cell6.StylePriority.UseBorderColor = false;
        this.itemsTableRow2Cell6.StylePriority.UseBorders = false;
        this.itemsTableRow2Cell6.Text = StringTable2.StringResolver(178072);
        this.itemsTableRow2Cell6.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.itemsTableRow2Cell6.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.itemsTableRow2Cell6.Weight = ConstantProvider.ScaledValueProvider(1541);
        this.itemsTableRow2Cell6.WordWrap = false;
        //
        // itemsTableRow2Cell7
        //
        this.itemsTableRow2Cell7.BorderColor = InstanceHolder2133.bphf();
        this.itemsTableRow2Cell7.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.itemsTableRow2Cell7.Name = StringTable2.StringResolver(169073);
        this.itemsTableRow2Cell7.StylePriority.UseBorderColor = false;
        this.itemsTableRow2Cell7.StylePriority.UseBorders = false;
        this.itemsTableRow2Cell7.Text = StringTable2.StringResolver(177667);
        this.itemsTableRow2Cell7.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.itemsTableRow2Cell7.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.itemsTableRow2Cell7.Weight = ConstantProvider.ScaledValueProvider(1542);
        this.itemsTableRow2Cell7.WordWrap = false;
        //
        // itemsTableRow2Cell8
        //
        this.itemsTableRow2Cell8.BorderColor = InstanceHolder2133.bphf();
        this.itemsTableRow2Cell8.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.itemsTableRow2Cell8.Name = StringTable2.StringResolver(169118);
        this.itemsTableRow2Cell8.StylePriority.UseBorderColor = false;
        this.itemsTableRow2Cell8.StylePriority.UseBorders = false;
        this.itemsTableRow2Cell8.Text = StringTable2.StringResolver(176037);
        this.itemsTableRow2Cell8.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.itemsTableRow2Cell8.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.itemsTableRow2Cell8.Weight = ConstantProvider.ScaledValueProvider(1543);
        this.itemsTableRow2Cell8.WordWrap = false;
        //
        // itemsTableRow2Cell9
        //
        this.itemsTableRow2Cell9.BorderColor = InstanceHolder2133.bphf();
        this.itemsTableRow2Cell9.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.itemsTableRow2Cell9.Name = StringTable2.StringResolver(169126);
        this.itemsTableRow2Cell9.StylePriority.UseBorderColor = false;
        this.itemsTableRow2Cell9.StylePriority.UseBorders = false;
        this.itemsTableRow2Cell9.Text = StringTable2.StringResolver(176123);
        this.itemsTableRow2Cell9.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.itemsTableRow2Cell9.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.itemsTableRow2Cell9.Weight = ConstantProvider.ScaledValueProvider(1544);
        this.itemsTableRow2Cell9.WordWrap = false;
        //
        // itemsTableRow2Cell10
        //
        this.itemsTableRow2Cell10.BorderColor = InstanceHolder2133.bphf();
        this.itemsTableRow2Cell10.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.itemsTableRow2Cell10.Name = StringTable2.StringResolver(169209);
        this.itemsTableRow2Cell10.StylePriority.UseBorderColor = false;
        this.itemsTableRow2Cell10.StylePriority.UseBorders = false;
        this.itemsTableRow2Cell10.Text = StringTable2.StringResolver(175675);
        this.itemsTableRow2Cell10.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.itemsTableRow2Cell10.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.itemsTableRow2Cell10.Weight = ConstantProvider.ScaledValueProvider(1545);
        this.itemsTableRow2Cell10.WordWrap = false;
        //
        // itemsTableRow2Cell11
        //
        this.itemsTableRow2Cell11.BorderColor = InstanceHolder2133.bphf();
        this.itemsTableRow2Cell11.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.itemsTableRow2Cell11.Name = StringTable2.StringResolver(169853);
        this.itemsTableRow2Cell11.StylePriority.UseBorderColor = false;
        this.itemsTableRow2Cell11.StylePriority.UseBorders = false;
        this.itemsTableRow2Cell11.Text = StringTable2.StringResolver(170908);
        this.itemsTableRow2Cell11.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.itemsTableRow2Cell11.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.itemsTableRow2Cell11.Weight = ConstantProvider.ScaledValueProvider(1546);
        this.itemsTableRow2Cell11.WordWrap = false;
        //
        // itemsTableRow2Cell12
        //
        this.itemsTableRow2Cell12.BorderColor = InstanceHolder2133.bphf();
        this.itemsTableRow2Cell12.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.itemsTableRow2Cell12.Name = StringTable2.StringResolver(169944);
        this.itemsTableRow2Cell12.StylePriority.UseBorderColor = false;
        this.itemsTableRow2Cell12.StylePriority.UseBorders = false;
        this.itemsTableRow2Cell12.Text = StringTable2.StringResolver(170719);
        this.itemsTableRow2Cell12.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.itemsTableRow2Cell12.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.itemsTableRow2Cell12.Weight = ConstantProvider.ScaledValueProvider(1547);
        this.itemsTableRow2Cell12.WordWrap = false;
        //
        // itemsTableRow2Cell13
        //
        this.itemsTableRow2Cell13.BorderColor = InstanceHolder2133.bphf();
        this.itemsTableRow2Cell13.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
        this.itemsTableRow2Cell13.Name = StringTable2.StringResolver(169553);
        this.itemsTableRow2Cell13.StylePriority.UseBorderColor = false;
        this.itemsTableRow2Cell13.StylePriority.UseBorders = false;
        this.itemsTableRow2Cell13.StylePriority.UseTextAlignment = false;
        this.itemsTableRow2Cell13.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(89);
        // This cell is the counterpart of itemsTableRow1Cell2 but has no binding or text of its
        // own.
        this.itemsTableRow2Cell13.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.itemsTableRow2Cell13.Weight = ConstantProvider.ScaledValueProvider(1548);
        this.itemsTableRow2Cell13.WordWrap = false;
        //
        // itemsTableRow2Cell14
        //
        this.itemsTableRow2Cell14.BorderColor = InstanceHolder2133.bphf();
        this.itemsTableRow2Cell14.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.itemsTableRow2Cell14.Name = StringTable2.StringResolver(169584);
        this.itemsTableRow2Cell14.StylePriority.UseBorderColor = false;
        this.itemsTableRow2Cell14.StylePriority.UseBorders = false;
        this.itemsTableRow2Cell14.StylePriority.UseTextAlignment = false;
        this.itemsTableRow2Cell14.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.itemsTableRow2Cell14.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.itemsTableRow2Cell14.Weight = ConstantProvider.ScaledValueProvider(1549);
        this.itemsTableRow2Cell14.WordWrap = false;
        //
        // reportHeaderBand
        //
        this.reportHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.bunkerTable});
        // The header band height and the bunker table's position use their own constants, so the
        // table is not tied to the band height.
        this.reportHeaderBand.HeightF = ConstantProvider.ckzr(1688);
        this.reportHeaderBand.Name = StringTable2.StringResolver(169638);
        //
        // bunkerTable
        //
        this.bunkerTable.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(3), ConstantProvider.ckzr(1689));
        this.bunkerTable.Name = StringTable2.StringResolver(169685);
        this.bunkerTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(8));
        // With a single row, the row weight has no effect on height: bunkerRow1 always takes the
        // full table height, whatever its weight.
        this.bunkerTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.bunkerRow1});
        // The bunker table has a single row of four header cells and no bindings. It prints fixed
        // header text once per run of the item detail report.
        this.bunkerTable.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(5), ConstantProvider.ckzr(940));
        //
        // bunkerRow1
        //
        this.bunkerRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.bunkerRow1Cell1,
            this.bunkerRow1Cell2,
            this.bunkerRow1Cell3,
            this.bunkerRow1Cell4});
        this.bunkerRow1.Name = StringTable2.StringResolver(169692);
        this.bunkerRow1.Weight = ConstantProvider.ScaledValueProvider(1487);
        //
        // bunkerRow1Cell1
        //
        this.bunkerRow1Cell1.BackColor = InstanceHolder0742.GetTableBackColor();
        // All four bunker cells and all owner expense cells take their back colour from
        // InstanceHolder0742.GetTableBackColor() and their border colour from
        // InstanceHolder2133.bphf(). UseBackColor and UseBorderColor are off on each, so both
        // tables keep these colours whatever style is applied.
        this.bunkerRow1Cell1.BorderColor = InstanceHolder2133.bphf();
        // The first bunker cell omits the left border. Together with the Top|Bottom cells beside
        // it, this gives one continuous ruled header row.
        this.bunkerRow1Cell1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
        // The bunker header cells use bold fonts at ckzr(9), the same size call as the report font
        // set at the end of the method, so they differ from the surrounding text only in weight.
        this.bunkerRow1Cell1.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(134716), ConstantProvider.ckzr(9), DevExpress.Drawing.DXFontStyle.Bold);
        this.bunkerRow1Cell1.Name = StringTable2.StringResolver(169720);
        this.bunkerRow1Cell1.StylePriority.UseBackColor = false;
        this.bunkerRow1Cell1.StylePriority.UseBorderColor = false;
        this.bunkerRow1Cell1.StylePriority.UseBorders = false;
        this.bunkerRow1Cell1.StylePriority.UseFont = false;
        this.bunkerRow1Cell1.StylePriority.UseTextAlignment = false;
        this.bunkerRow1Cell1.Text = StringTable2.StringResolver(169710);
        this.bunkerRow1Cell1.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.bunkerRow1Cell1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // The four bunker cells have distinct weights, 1521 to 1524, so the header columns have
        // independent widths. They are not tied to the fourteen item columns below, which use
        // another set of weights.
        this.bunkerRow1Cell1.Weight = ConstantProvider.ScaledValueProvider(1521);
        this.bunkerRow1Cell1.WordWrap = false;
        //
        // bunkerRow1Cell2
        //
        this.bunkerRow1Cell2.BackColor = InstanceHolder0742.GetTableBackColor();
        this.bunkerRow1Cell2.BorderColor = InstanceHolder2133.bphf();
        this.bunkerRow1Cell2.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.bunkerRow1Cell2.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(134716), ConstantProvider.ckzr(9), DevExpress.Drawing.DXFontStyle.Bold);
        this.bunkerRow1Cell2.Name = StringTable2.StringResolver(166172);
        this.bunkerRow1Cell2.StylePriority.UseBackColor = false;
        this.bunkerRow1Cell2.StylePriority.UseBorderColor = false;
        this.bunkerRow1Cell2.StylePriority.UseBorders = false;
        this.bunkerRow1Cell2.StylePriority.UseFont = false;
        this.bunkerRow1Cell2.StylePriority.UseTextAlignment = false;
        this.bunkerRow1Cell2.Text = StringTable2.StringResolver(166183);
        this.bunkerRow1Cell2.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.bunkerRow1Cell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.bunkerRow1Cell2.Weight = ConstantProvider.ScaledValueProvider(1522);
        this.bunkerRow1Cell2.WordWrap = false;
        //
        // bunkerRow1Cell3
        //
        this.bunkerRow1Cell3.BackColor = InstanceHolder0742.GetTableBackColor();
        this.bunkerRow1Cell3.BorderColor = InstanceHolder2133.bphf();
        // The borders come from an integer cast to BorderSide flags. A different integer selects a
        // different set of sides.
        this.bunkerRow1Cell3.Borders = (DevExpress.XtraPrinting.BorderSide)ConstantProvider.IntConstantProvider(44);
        this.bunkerRow1Cell3.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(134716), ConstantProvider.ckzr(9), DevExpress.Drawing.DXFontStyle.Bold);
        this.bunkerRow1Cell3.Name = StringTable2.StringResolver(166217);
        this.bunkerRow1Cell3.StylePriority.UseBackColor = false;
        this.bunkerRow1Cell3.StylePriority.UseBorderColor = false;
        this.bunkerRow1Cell3.StylePriority.UseBorders = false;
        this.bunkerRow1Cell3.StylePriority.UseFont = false;
        this.bunkerRow1Cell3.StylePriority.UseTextAlignment = false;
        this.bunkerRow1Cell3.Text = StringTable2.StringResolver(166309);
        this.bunkerRow1Cell3.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.bunkerRow1Cell3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.bunkerRow1Cell3.Weight = ConstantProvider.ScaledValueProvider(1523);
        this.bunkerRow1Cell3.WordWrap = false;
        //
        // bunkerRow1Cell4
        //
        this.bunkerRow1Cell4.BackColor = InstanceHolder0742.GetTableBackColor();
        this.bunkerRow1Cell4.BorderColor = InstanceHolder2133.bphf();
        this.bunkerRow1Cell4.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.bunkerRow1Cell4.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(134716), ConstantProvider.ckzr(9), DevExpress.Drawing.DXFontStyle.Bold);
        this.bunkerRow1Cell4.Name = StringTable2.StringResolver(166307);
        this.bunkerRow1Cell4.StylePriority.UseBackColor = false;
        this.bunkerRow1Cell4.StylePriority.UseBorderColor = false;
        this.bunkerRow1Cell4.StylePriority.UseBorders = false;
        this.bunkerRow1Cell4.StylePriority.UseFont = false;
        this.bunkerRow1Cell4.StylePriority.UseTextAlignment = false;
        this.bunkerRow1Cell4.Text = StringTable2.StringResolver(166386);
        this.bunkerRow1Cell4.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.bunkerRow1Cell4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.bunkerRow1Cell4.Weight = ConstantProvider.ScaledValueProvider(1524);
        this.bunkerRow1Cell4.WordWrap = false;
        //
        // dataSource
        //
        this.dataSource.DataSource = typeof(Jaldevo.Tramper.ViewModel.Balancing.HireSoa.HireSoaItemVM);
        // dataSource was given a Type just above, not an object, so it carries the schema of
        // HireSoaItemVM. DataMember paths and binding expressions are resolved against that
        // schema. The records themselves are not created in this method.
        this.dataSource.Name = StringTable2.StringResolver(165896);
        //
        // commissionReport
        //
        this.commissionReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.commissionDetail});
        // With Level 3, commissions print after the payment report, which is Level 2.
        this.commissionReport.Level = 3;
        this.commissionReport.Name = StringTable2.StringResolver(165946);
        //
        // commissionDetail
        //
        this.commissionDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.commissionTable});
        // No height is set, so the band keeps the default height while the table inside has its
        // own size.
        this.commissionDetail.Name = StringTable2.StringResolver(166048);
        //
        // commissionTable
        //
        this.commissionTable.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(3), ConstantProvider.ckzr(3));
        this.commissionTable.Name = StringTable2.StringResolver(194201);
        this.commissionTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(8));
        // Row 1 holds a bold fixed label and row 2 the bound commission text, each in one cell
        // spanning the table width.
        this.commissionTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.commissionRow1,
            this.commissionRow2});
        // commissionTable's height argument, ckzr(1690), is not used by any other control, and
        // commissionDetail sets no height of its own. The row weights 1525 and 1526 split this
        // height between the label row and the bound row.
        this.commissionTable.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(5), ConstantProvider.ckzr(1690));
        //
        // commissionRow1
        //
        this.commissionRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.commissionRow1Cell1});
        this.commissionRow1.Name = StringTable2.StringResolver(190752);
        this.commissionRow1.Weight = ConstantProvider.ScaledValueProvider(1525);
        //
        // commissionRow1Cell1
        //
        this.commissionRow1Cell1.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(134716), ConstantProvider.ckzr(9), DevExpress.Drawing.DXFontStyle.Bold);
        this.commissionRow1Cell1.Multiline = true;
        this.commissionRow1Cell1.Name = StringTable2.StringResolver(190814);
        this.commissionRow1Cell1.StylePriority.UseFont = false;
        this.commissionRow1Cell1.Text = StringTable2.StringResolver(190821);
        // Each of the two commission rows has one cell, so the cell weight only matters relative
        // to itself and the cell spans the row.
        this.commissionRow1Cell1.Weight = ConstantProvider.ScaledValueProvider(9);
        //
        // commissionRow2
        //
        this.commissionRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.commissionRow2Cell1});
        this.commissionRow2.Name = StringTable2.StringResolver(190818);
        this.commissionRow2.Weight = ConstantProvider.ScaledValueProvider(1526);
        //
        // commissionRow2Cell1
        //
        this.commissionRow2Cell1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(135161), StringTable2.StringResolver(134675), StringTable2.StringResolver(190901))});
        // Multiline lets line breaks in the bound commission text show.
        this.commissionRow2Cell1.Multiline = true;
        this.commissionRow2Cell1.Name = StringTable2.StringResolver(190885);
        this.commissionRow2Cell1.Text = StringTable2.StringResolver(190885);
        this.commissionRow2Cell1.Weight = ConstantProvider.ScaledValueProvider(9);
        //
        // ownerExpenseTable
        //
        this.ownerExpenseTable.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(3), ConstantProvider.ckzr(3));
        this.ownerExpenseTable.Name = StringTable2.StringResolver(190471);
        this.ownerExpenseTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(8));
        // The owner expense table sits in paymentDetail, so its three rows print once per record
        // of the payment detail report.
        this.ownerExpenseTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.ownerExpenseRow1,
            this.ownerExpenseRow2,
            this.ownerExpenseRow3});
        // All three rows use weight 1487, so each takes one third of the table height: a height of
        // 150 would give rows of 50.
        this.ownerExpenseTable.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(5), ConstantProvider.ckzr(154));
        //
        // ownerExpenseRow1
        //
        this.ownerExpenseRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.ownerExpenseRow1Cell1,
            this.ownerExpenseRow1Cell2,
            this.ownerExpenseRow1Cell3});
        this.ownerExpenseRow1.Name = StringTable2.StringResolver(184261);
        this.ownerExpenseRow1.Weight = ConstantProvider.ScaledValueProvider(1487);
        //
        // ownerExpenseRow1Cell1
        //
        this.ownerExpenseRow1Cell1.BackColor = InstanceHolder0742.GetTableBackColor();
        this.ownerExpenseRow1Cell1.BorderColor = InstanceHolder2133.bphf();
        // Row 1 is ruled top and bottom on its outer cells, and the middle cell's sides come from
        // IntConstantProvider(44). Rows 2 and 3 draw only bottom rules on their outer cells, so
        // the top rule of row 1 is the only line across the top of the table.
        this.ownerExpenseRow1Cell1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        // Row 1 prints in the regular font. Row 2's label and middle value are bold, and row 2's
        // last cell and all of row 3 return to regular. Each cell turns off UseFont, so these
        // weights hold whatever style is applied.
        this.ownerExpenseRow1Cell1.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(134716), ConstantProvider.ckzr(9));
        this.ownerExpenseRow1Cell1.Name = StringTable2.StringResolver(184031);
        this.ownerExpenseRow1Cell1.StylePriority.UseBackColor = false;
        this.ownerExpenseRow1Cell1.StylePriority.UseBorderColor = false;
        this.ownerExpenseRow1Cell1.StylePriority.UseBorders = false;
        this.ownerExpenseRow1Cell1.StylePriority.UseFont = false;
        this.ownerExpenseRow1Cell1.StylePriority.UseTextAlignment = false;
        this.ownerExpenseRow1Cell1.Text = StringTable2.StringResolver(180504);
        this.ownerExpenseRow1Cell1.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.ownerExpenseRow1Cell1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        // The label weight 1527 and the shared value weight 81 repeat in all three rows, so the
        // columns line up from row to row. For example, weights of 2, 1 and 1 in a table 400 wide
        // would give 200, 100 and 100.
        this.ownerExpenseRow1Cell1.Weight = ConstantProvider.ScaledValueProvider(1527);
        this.ownerExpenseRow1Cell1.WordWrap = false;
        //
        // ownerExpenseRow1Cell2
        //
        this.ownerExpenseRow1Cell2.BackColor = InstanceHolder0742.GetTableBackColor();
        this.ownerExpenseRow1Cell2.BorderColor = InstanceHolder2133.bphf();
        // The middle column's borders come from the same integer cast used for bunkerRow1Cell3.
        this.ownerExpenseRow1Cell2.Borders = (DevExpress.XtraPrinting.BorderSide)ConstantProvider.IntConstantProvider(44);
        // The middle column is bound in all three rows, and the last column in rows 1 and 3.
        this.ownerExpenseRow1Cell2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(135161), StringTable2.StringResolver(134675), StringTable2.StringResolver(180571))});
        this.ownerExpenseRow1Cell2.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(134716), ConstantProvider.ckzr(9));
        this.ownerExpenseRow1Cell2.Name = StringTable2.StringResolver(180583);
        this.ownerExpenseRow1Cell2.StylePriority.UseBackColor = false;
        this.ownerExpenseRow1Cell2.StylePriority.UseBorderColor = false;
        this.ownerExpenseRow1Cell2.StylePriority.UseBorders = false;
        this.ownerExpenseRow1Cell2.StylePriority.UseFont = false;
        this.ownerExpenseRow1Cell2.StylePriority.UseTextAlignment = false;
        this.ownerExpenseRow1Cell2.Text = StringTable2.StringResolver(180583);
        // Both value columns are right-aligned through the same integer cast and share one weight,
        // so the two value columns are equal in width.
        this.ownerExpenseRow1Cell2.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.ownerExpenseRow1Cell2.TextFormatString = StringTable2.StringResolver(171391);
        this.ownerExpenseRow1Cell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.ownerExpenseRow1Cell2.Weight = ConstantProvider.ScaledValueProvider(81);
        this.ownerExpenseRow1Cell2.WordWrap = false;
        //
        // ownerExpenseRow1Cell3
        //
        this.ownerExpenseRow1Cell3.BackColor = InstanceHolder0742.GetTableBackColor();
        this.ownerExpenseRow1Cell3.BorderColor = InstanceHolder2133.bphf();
        this.ownerExpenseRow1Cell3.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.ownerExpenseRow1Cell3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(135161), StringTable2.StringResolver(134675), StringTable2.StringResolver(180734))});
        this.ownerExpenseRow1Cell3.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(134716), ConstantProvider.ckzr(9));
        this.ownerExpenseRow1Cell3.Name = StringTable2.StringResolver(180339);
        this.ownerExpenseRow1Cell3.StylePriority.UseBackColor = false;
        this.ownerExpenseRow1Cell3.StylePriority.UseBorderColor = false;
        this.ownerExpenseRow1Cell3.StylePriority.UseBorders = false;
        this.ownerExpenseRow1Cell3.StylePriority.UseFont = false;
        this.ownerExpenseRow1Cell3.StylePriority.UseTextAlignment = false;
        this.ownerExpenseRow1Cell3.Text = StringTable2.StringResolver(180339);
        this.ownerExpenseRow1Cell3.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.ownerExpenseRow1Cell3.TextFormatString = StringTable2.StringResolver(171391);
        this.ownerExpenseRow1Cell3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.ownerExpenseRow1Cell3.Weight = ConstantProvider.ScaledValueProvider(81);
        this.ownerExpenseRow1Cell3.WordWrap = false;
        //
        // ownerExpenseRow2
        //
        this.ownerExpenseRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.ownerExpenseRow2Cell1,
            this.ownerExpenseRow2Cell2,
            this.ownerExpenseRow2Cell3});
        this.ownerExpenseRow2.Name = StringTable2.StringResolver(180985);
        this.ownerExpenseRow2.Weight = ConstantProvider.ScaledValueProvider(1487);
        //
        // ownerExpenseRow2Cell1
        //
        this.ownerExpenseRow2Cell1.BackColor = InstanceHolder0742.GetTableBackColor();
        this.ownerExpenseRow2Cell1.BorderColor = InstanceHolder2133.bphf();
        this.ownerExpenseRow2Cell1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
        this.ownerExpenseRow2Cell1.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(134716), ConstantProvider.ckzr(9), DevExpress.Drawing.DXFontStyle.Bold);
        this.ownerExpenseRow2Cell1.Name = StringTable2.StringResolver(181588);
        this.ownerExpenseRow2Cell1.StylePriority.UseBackColor = false;
        this.ownerExpenseRow2Cell1.StylePriority.UseBorderColor = false;
        this.ownerExpenseRow2Cell1.StylePriority.UseBorders = false;
        this.ownerExpenseRow2Cell1.StylePriority.UseFont = false;
        this.ownerExpenseRow2Cell1.StylePriority.UseTextAlignment = false;
        this.ownerExpenseRow2Cell1.Text = StringTable2.StringResolver(181630);
        this.ownerExpenseRow2Cell1.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.ownerExpenseRow2Cell1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.ownerExpenseRow2Cell1.Weight = ConstantProvider.ScaledValueProvider(1527);
        this.ownerExpenseRow2Cell1.WordWrap = false;
        //
        // ownerExpenseRow2Cell2
        //
        this.ownerExpenseRow2Cell2.BackColor = InstanceHolder0742.GetTableBackColor();
        this.ownerExpenseRow2Cell2.BorderColor = InstanceHolder2133.bphf();
        // Rows 2 and 3 frame the middle column with Left|Right|Bottom. The outer cells draw only a
        // bottom rule.
        this.ownerExpenseRow2Cell2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
        this.ownerExpenseRow2Cell2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(135161), StringTable2.StringResolver(134675), StringTable2.StringResolver(181671))});
        this.ownerExpenseRow2Cell2.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(134716), ConstantProvider.ckzr(9), DevExpress.Drawing.DXFontStyle.Bold);
        this.ownerExpenseRow2Cell2.Name = StringTable2.StringResolver(181309);
        this.ownerExpenseRow2Cell2.StylePriority.UseBackColor = false;
        this.ownerExpenseRow2Cell2.StylePriority.UseBorderColor = false;
        this.ownerExpenseRow2Cell2.StylePriority.UseBorders = false;
        this.ownerExpenseRow2Cell2.StylePriority.UseFont = false;
        this.ownerExpenseRow2Cell2.StylePriority.UseTextAlignment = false;
        this.ownerExpenseRow2Cell2.Text = StringTable2.StringResolver(181309);
        this.ownerExpenseRow2Cell2.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.ownerExpenseRow2Cell2.TextFormatString = StringTable2.StringResolver(171391);
        this.ownerExpenseRow2Cell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.ownerExpenseRow2Cell2.Weight = ConstantProvider.ScaledValueProvider(81);
        this.ownerExpenseRow2Cell2.WordWrap = false;
        //
        // ownerExpenseRow2Cell3
        //
        this.ownerExpenseRow2Cell3.BackColor = InstanceHolder0742.GetTableBackColor();
        this.ownerExpenseRow2Cell3.BorderColor = InstanceHolder2133.bphf();
        this.ownerExpenseRow2Cell3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
        this.ownerExpenseRow2Cell3.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(134716), ConstantProvider.ckzr(9));
        this.ownerExpenseRow2Cell3.Name = StringTable2.StringResolver(211225);
        this.ownerExpenseRow2Cell3.StylePriority.UseBackColor = false;
        this.ownerExpenseRow2Cell3.StylePriority.UseBorderColor = false;
        this.ownerExpenseRow2Cell3.StylePriority.UseBorders = false;
        this.ownerExpenseRow2Cell3.StylePriority.UseFont = false;
        this.ownerExpenseRow2Cell3.StylePriority.UseTextAlignment = false;
        // This value cell has no binding and no text, so it prints empty unless code fills it.
        this.ownerExpenseRow2Cell3.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.ownerExpenseRow2Cell3.TextFormatString = StringTable2.StringResolver(171391);
        this.ownerExpenseRow2Cell3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.ownerExpenseRow2Cell3.Weight = ConstantProvider.ScaledValueProvider(81);
        this.ownerExpenseRow2Cell3.WordWrap = false;
        //
        // ownerExpenseRow3
        //
        this.ownerExpenseRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.ownerExpenseRow3Cell1,
            this.ownerExpenseRow3Cell2,
            this.ownerExpenseRow3Cell3});
        this.ownerExpenseRow3.Name = StringTable2.StringResolver(211301);
        this.ownerExpenseRow3.Weight = ConstantProvider.ScaledValueProvider(1487);
        //
        // ownerExpenseRow3Cell1
        //
        this.ownerExpenseRow3Cell1.BackColor = InstanceHolder0742.GetTableBackColor();
        this.ownerExpenseRow3Cell1.BorderColor = InstanceHolder2133.bphf();
        this.ownerExpenseRow3Cell1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
        this.ownerExpenseRow3Cell1.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(134716), ConstantProvider.ckzr(9));
        this.ownerExpenseRow3Cell1.Name = StringTable2.StringResolver(211107);
        this.ownerExpenseRow3Cell1.StylePriority.UseBackColor = false;
        this.ownerExpenseRow3Cell1.StylePriority.UseBorderColor = false;
        this.ownerExpenseRow3Cell1.StylePriority.UseBorders = false;
        this.ownerExpenseRow3Cell1.StylePriority.UseFont = false;
        this.ownerExpenseRow3Cell1.StylePriority.UseTextAlignment = false;
        this.ownerExpenseRow3Cell1.Text = StringTable2.StringResolver(211198);
        this.ownerExpenseRow3Cell1.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.ownerExpenseRow3Cell1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.ownerExpenseRow3Cell1.Weight = ConstantProvider.ScaledValueProvider(1527);
        this.ownerExpenseRow3Cell1.WordWrap = false;
        //
        // ownerExpenseRow3Cell2
        //
        this.ownerExpenseRow3Cell2.BackColor = InstanceHolder0742.GetTableBackColor();
        this.ownerExpenseRow3Cell2.BorderColor = InstanceHolder2133.bphf();
        this.ownerExpenseRow3Cell2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
        // This binding and the one on ownerExpenseRow3Cell3 resolve the same expression id, so
        // changing that expression changes both cells.
        this.ownerExpenseRow3Cell2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(135161), StringTable2.StringResolver(134675), StringTable2.StringResolver(211752))});
        this.ownerExpenseRow3Cell2.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(134716), ConstantProvider.ckzr(9));
        this.ownerExpenseRow3Cell2.Name = StringTable2.StringResolver(211954);
        this.ownerExpenseRow3Cell2.StylePriority.UseBackColor = false;
        this.ownerExpenseRow3Cell2.StylePriority.UseBorderColor = false;
        this.ownerExpenseRow3Cell2.StylePriority.UseBorders = false;
        this.ownerExpenseRow3Cell2.StylePriority.UseFont = false;
        this.ownerExpenseRow3Cell2.StylePriority.UseTextAlignment = false;
        this.ownerExpenseRow3Cell2.Text = StringTable2.StringResolver(211954);
        this.ownerExpenseRow3Cell2.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.ownerExpenseRow3Cell2.TextFormatString = StringTable2.StringResolver(171391);
        this.ownerExpenseRow3Cell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.ownerExpenseRow3Cell2.Weight = ConstantProvider.ScaledValueProvider(81);
        this.ownerExpenseRow3Cell2.WordWrap = false;
        //
        // ownerExpenseRow3Cell3
        //
        this.ownerExpenseRow3Cell3.BackColor = InstanceHolder0742.GetTableBackColor();
        this.ownerExpenseRow3Cell3.BorderColor = InstanceHolder2133.bphf();
        this.ownerExpenseRow3Cell3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
        this.ownerExpenseRow3Cell3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(135161), StringTable2.StringResolver(134675), StringTable2.StringResolver(211752))});
        this.ownerExpenseRow3Cell3.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(134716), ConstantProvider.ckzr(9));
        this.ownerExpenseRow3Cell3.Name = StringTable2.StringResolver(211550);
        this.ownerExpenseRow3Cell3.StylePriority.UseBackColor = false;
        this.ownerExpenseRow3Cell3.StylePriority.UseBorderColor = false;
        this.ownerExpenseRow3Cell3.StylePriority.UseBorders = false;
        this.ownerExpenseRow3Cell3.StylePriority.UseFont = false;
        this.ownerExpenseRow3Cell3.StylePriority.UseTextAlignment = false;
        this.ownerExpenseRow3Cell3.Text = StringTable2.StringResolver(211550);
        this.ownerExpenseRow3Cell3.TextAlignment = (DevExpress.XtraPrinting.TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.ownerExpenseRow3Cell3.TextFormatString = StringTable2.StringResolver(171391);
        this.ownerExpenseRow3Cell3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.ownerExpenseRow3Cell3.Weight = ConstantProvider.ScaledValueProvider(81);
        this.ownerExpenseRow3Cell3.WordWrap = false;
        //
        // paymentReport
        //
        this.paymentReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.paymentDetail});
        // With Level 2, payments print between the item detail report and commissions.
        this.paymentReport.Level = 2;
        // paymentReport, like hireItemsReport and commissionReport, sets no DataMember.
        // ownerExpenseTable's bindings therefore resolve against the current record of the report,
        // the same record the main Detail band printed.
        this.paymentReport.Name = StringTable2.StringResolver(211604);
        //
        // paymentDetail
        //
        this.paymentDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.ownerExpenseTable});
        // The band is shorter than the owner expense table it holds, so the band grows to fit the
        // table when it prints.
        this.paymentDetail.HeightF = ConstantProvider.ckzr(10);
        this.paymentDetail.Name = StringTable2.StringResolver(211672);
        //
        // reportHeaderBand2
        //
        this.reportHeaderBand2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.reportHeaderLabel,
            this.reportHeaderLogo});
        // Expanded only collapses the band in the designer and has no effect on printed output.
        // The same applies to the other header and footer bands.
        this.reportHeaderBand2.Expanded = false;
        // All four header and footer bands use ckzr(116) for their height, and each label and logo
        // inside them uses the same call for its own height, so each control is as tall as its
        // band.
        this.reportHeaderBand2.HeightF = ConstantProvider.ckzr(116);
        this.reportHeaderBand2.Name = StringTable2.StringResolver(206124);
        //
        // reportHeaderLabel
        //
        this.reportHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(3), ConstantProvider.ckzr(3));
        this.reportHeaderLabel.Multiline = true;
        this.reportHeaderLabel.Name = StringTable2.StringResolver(206323);
        this.reportHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        // The label and the logo in each header and footer band share location and size, so they
        // cover the same rectangle. The label is listed first in the band's Controls.
        this.reportHeaderLabel.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(5), ConstantProvider.ckzr(116));
        // Turning off UseTextAlignment keeps any alignment set on this label from being replaced
        // by a style. The footer labels leave it on.
        this.reportHeaderLabel.StylePriority.UseTextAlignment = false;
        //
        // reportHeaderLogo
        //
        this.reportHeaderLogo.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(3), ConstantProvider.ckzr(3));
        this.reportHeaderLogo.Name = StringTable2.StringResolver(202709);
        this.reportHeaderLogo.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(5), ConstantProvider.ckzr(116));
        // ZoomImage scales the logo to fit the box and keeps its aspect ratio.
        this.reportHeaderLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
        //
        // pageHeaderBand
        //
        this.pageHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pageHeaderLabel,
            this.pageHeaderLogo});
        this.pageHeaderBand.Expanded = false;
        this.pageHeaderBand.HeightF = ConstantProvider.ckzr(116);
        // A PageHeaderBand prints at the top of every page, while reportHeaderBand2 prints once at
        // the start of the report; both carry the same label-and-logo pair.
        this.pageHeaderBand.Name = StringTable2.StringResolver(199019);
        //
        // pageHeaderLabel
        //
        this.pageHeaderLabel.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(3), ConstantProvider.ckzr(3));
        this.pageHeaderLabel.Multiline = true;
        this.pageHeaderLabel.Name = StringTable2.StringResolver(199068);
        this.pageHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        this.pageHeaderLabel.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(5), ConstantProvider.ckzr(116));
        this.pageHeaderLabel.StylePriority.UseTextAlignment = false;
        //
        // pageHeaderLogo
        //
        this.pageHeaderLogo.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(3), ConstantProvider.ckzr(3));
        this.pageHeaderLogo.Name = StringTable2.StringResolver(199075);
        this.pageHeaderLogo.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(5), ConstantProvider.ckzr(116));
        this.pageHeaderLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
        //
        // reportFooterBand
        //
        this.reportFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.reportFooterLabel,
            this.reportFooterLogo});
        this.reportFooterBand.Expanded = false;
        this.reportFooterBand.HeightF = ConstantProvider.ckzr(116);
        // The report footer prints once after all detail sections. The page footer prints at the
        // bottom of every page.
        this.reportFooterBand.Name = StringTable2.StringResolver(199163);
        //
        // reportFooterLabel
        //
        this.reportFooterLabel.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(3), ConstantProvider.ckzr(3));
        this.reportFooterLabel.Multiline = true;
        this.reportFooterLabel.Name = StringTable2.StringResolver(200694);
        this.reportFooterLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        this.reportFooterLabel.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(5), ConstantProvider.ckzr(116));
        //
        // reportFooterLogo
        //
        this.reportFooterLogo.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(3), ConstantProvider.ckzr(3));
        this.reportFooterLogo.Name = StringTable2.StringResolver(197002);
        this.reportFooterLogo.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(5), ConstantProvider.ckzr(116));
        this.reportFooterLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
        //
        // pageFooterBand
        //
        this.pageFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pageFooterLabel,
            this.pageFooterLogo});
        this.pageFooterBand.Expanded = false;
        this.pageFooterBand.HeightF = ConstantProvider.ckzr(116);
        this.pageFooterBand.Name = StringTable2.StringResolver(227130);
        //
        // pageFooterLabel
        //
        this.pageFooterLabel.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(3), ConstantProvider.ckzr(3));
        this.pageFooterLabel.Multiline = true;
        this.pageFooterLabel.Name = StringTable2.StringResolver(224667);
        this.pageFooterLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, ConstantProvider.ckzr(4));
        this.pageFooterLabel.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(5), ConstantProvider.ckzr(116));
        //
        // pageFooterLogo
        //
        this.pageFooterLogo.LocationFloat = new DevExpress.Utils.PointFloat(ConstantProvider.ckzr(3), ConstantProvider.ckzr(3));
        this.pageFooterLogo.Name = StringTable2.StringResolver(225047);
        this.pageFooterLogo.SizeF = new System.Drawing.SizeF(ConstantProvider.ckzr(5), ConstantProvider.ckzr(116));
        this.pageFooterLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
        //
        // totalsRow
        //
        this.totalsRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.totalsCell1,
            this.totalsCell2});
        this.totalsRow.Name = StringTable2.StringResolver(225120);
        // totalsRow uses the same weight as summaryRow3, so both take the same share of the
        // summary table height.
        this.totalsRow.Weight = ConstantProvider.ScaledValueProvider(1491);
        //
        // totalsCell1
        //
        this.totalsCell1.Multiline = true;
        this.totalsCell1.Name = StringTable2.StringResolver(224859);
        // totalsCell1 has fixed text and sets Multiline so that line breaks in it show. It is the
        // only summary label without the trimming and WordWrap settings of the others.
        this.totalsCell1.Text = StringTable2.StringResolver(224989);
        this.totalsCell1.Weight = ConstantProvider.ScaledValueProvider(1488);
        //
        // totalsCell2
        //
        this.totalsCell2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding(StringTable2.StringResolver(135161), StringTable2.StringResolver(134675), StringTable2.StringResolver(225019))});
        // The totals value cell binds an expression but sets no Text, so it shows nothing in the
        // designer preview without data.
        this.totalsCell2.Multiline = true;
        // totalsCell2 sets neither TextTrimming nor WordWrap, so it keeps the cell defaults
        // instead of the one-line ellipsis of the other summary value cells.
        this.totalsCell2.Name = StringTable2.StringResolver(222423);
        this.totalsCell2.Weight = ConstantProvider.ScaledValueProvider(1489);
        //
        // HireSoaReport
        //
        this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.topMarginBand,
            this.bottomMarginBand,
            this.Detail,
            this.hireItemsReport,
            this.detailBand,
            this.commissionReport,
            this.paymentReport,
            this.reportHeaderBand2,
            this.pageHeaderBand,
            this.reportFooterBand,
            this.pageFooterBand});
        // The Bands list just above holds only the report's direct bands. The nested DetailBands,
        // the item section's header and every table are reached through those bands' own Bands and
        // Controls lists. Print position comes from band type for margins, headers, Detail and
        // footers, and from Level for detail reports, not from the list order.
        this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.dataSource});
        // The report and detailBand share this data source. The other detail reports and the main
        // Detail band read from it through the report.
        this.DataSource = this.dataSource;
        // The report font is the fallback for every control that sets no font, such as the summary
        // cells and most hire item cells. Changing it changes those controls but not the cells
        // that set their own font and turn off UseFont.
        this.Font = new DevExpress.Drawing.DXFont(StringTable2.StringResolver(134716), ConstantProvider.ckzr(9));
        // DXMargins takes left, right, top and bottom. Top and bottom use the same constant as the
        // margin band heights.
        this.Margins = new DevExpress.Drawing.DXMargins(ConstantProvider.ckzr(14), ConstantProvider.ckzr(14), ConstantProvider.ckzr(0), ConstantProvider.ckzr(0));
        // PaperKind A4 is set below as well. The explicit page size and the paper kind are meant
        // to describe the same sheet, and changing one without the other gives a mismatched page.
        this.PageHeight = ConstantProvider.IntConstantProvider(91);
        this.PageWidth = ConstantProvider.IntConstantProvider(92);
        this.PaperKind = System.Drawing.Printing.PaperKind.A4;
        // Version records the layout format the report was saved with. It is read when the layout
        // is loaded again.
        this.Version = StringTable2.StringResolver(222459);
        ((System.ComponentModel.ISupportInitialize)(this.summaryTable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.hireItemsTable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.Table)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.bunkerTable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.commissionTable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ownerExpenseTable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }
}
