/*
 * Builds the band tree of a landscape XtraReport whose data sections all bind to one
 * ObjectDataSource typed as VoyageSummaryVM. The root Detail band prints a label. Sibling detail
 * reports then print, by Level: a caption and value table; per collection element, a line of two
 * tables under a three-table header; the same layout for Port; a group-headed section that nests
 * detailReport3; and a page-broken block that nests detailBand. Sizes come from ckzr and
 * ScaledValueProvider, enums from IntConstantProvider, and names, captions and expressions from
 * StringResolver, so equal arguments give equal values.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using static ConstantProvider;
using static StringTable2;

public partial class VoyageSummaryReport : XtraReport, Jaldevo.App.Report.IReport
{
    /// <summary>
    /// Builds the whole band tree, data binding and page setup in one pass. The BeginInit/EndInit
    /// pairs around it hold table layout until every row, cell and weight is set, so each table
    /// added here needs both calls.
    /// </summary>
    private void BuildLayout()
    {
        // The container owns the object data source, so the source is disposed together with the
        // report's components.
        components = new Container();
        // Every band, table, row, cell and parameter is constructed here before any property is
        // set, so the BeginInit calls that follow cover all of them. A new control needs a
        // constructor line here, its settings below and a place in its parent's AddRange.
        topMarginBand = new TopMarginBand();
        bottomMarginBand = new BottomMarginBand();
        // Detail is the root detail band. It repeats once per record of the report's own
        // DataSource, which the end of this method sets to the same voyageDataSource that the
        // sub-reports use.
        Detail = new DetailBand();
        label1 = new XRLabel();
        // Each DetailReportBand is a sub-report with its own band list. Its child bands are
        // created beside it here but attached only through its Bands.AddRange further down, and
        // its rows come from the DataSource and DataMember set there.
        voyageDetailReport = new DetailReportBand();
        voyageDetailBand = new DetailBand();
        // Rows and cells are created in parent-then-child order only for readability. Where a row
        // or cell prints is decided by the Rows.AddRange and Cells.AddRange calls below, so
        // reordering these lines does not change the layout.
        table1 = new XRTable();
        row1 = new XRTableRow();
        cell1 = new XRTableCell();
        cell2 = new XRTableCell();
        // Passing components registers the data source with the container above.
        voyageDataSource = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(components);
        // detailReport1 and Port are built from the same parts in the same shape: a detail band
        // holding a left and a right table, a report header with three tables and a report footer
        // with two.
        detailReport1 = new DetailReportBand();
        detailBand1 = new DetailBand();
        table9 = new XRTable();
        row12 = new XRTableRow();
        cell48 = new XRTableCell();
        cell49 = new XRTableCell();
        cell50 = new XRTableCell();
        cell51 = new XRTableCell();
        cell52 = new XRTableCell();
        cell53 = new XRTableCell();
        cell54 = new XRTableCell();
        cell55 = new XRTableCell();
        cell56 = new XRTableCell();
        cell57 = new XRTableCell();
        table8 = new XRTable();
        row11 = new XRTableRow();
        cell41 = new XRTableCell();
        cell42 = new XRTableCell();
        cell43 = new XRTableCell();
        cell44 = new XRTableCell();
        cell45 = new XRTableCell();
        cell46 = new XRTableCell();
        cell47 = new XRTableCell();
        reportHeaderBand = new ReportHeaderBand();
        table4 = new XRTable();
        row7 = new XRTableRow();
        cell37 = new XRTableCell();
        table3 = new XRTable();
        row5 = new XRTableRow();
        cell22 = new XRTableCell();
        cell23 = new XRTableCell();
        cell24 = new XRTableCell();
        cell25 = new XRTableCell();
        cell26 = new XRTableCell();
        row6 = new XRTableRow();
        cell27 = new XRTableCell();
        cell32 = new XRTableCell();
        cell28 = new XRTableCell();
        cell33 = new XRTableCell();
        cell29 = new XRTableCell();
        cell34 = new XRTableCell();
        cell30 = new XRTableCell();
        cell35 = new XRTableCell();
        cell31 = new XRTableCell();
        cell36 = new XRTableCell();
        table2 = new XRTable();
        row2 = new XRTableRow();
        cell3 = new XRTableCell();
        cell4 = new XRTableCell();
        cell5 = new XRTableCell();
        cell6 = new XRTableCell();
        cell7 = new XRTableCell();
        row3 = new XRTableRow();
        cell8 = new XRTableCell();
        cell13 = new XRTableCell();
        cell9 = new XRTableCell();
        cell10 = new XRTableCell();
        cell14 = new XRTableCell();
        cell11 = new XRTableCell();
        cell12 = new XRTableCell();
        row4 = new XRTableRow();
        cell15 = new XRTableCell();
        cell16 = new XRTableCell();
        cell17 = new XRTableCell();
        cell18 = new XRTableCell();
        cell19 = new XRTableCell();
        cell20 = new XRTableCell();
        cell21 = new XRTableCell();
        reportFooterBand = new ReportFooterBand();
        table7 = new XRTable();
        row10 = new XRTableRow();
        cell40 = new XRTableCell();
        table5 = new XRTable();
        row8 = new XRTableRow();
        cell38 = new XRTableCell();
        // Port, detailReport2 and detailReport4 are top-level sections like detailReport1.
        // detailReport3 and detailBand, created further down, end up nested in detailReport2 and
        // detailReport4 through those reports' Bands lists.
        Port = new DetailReportBand();
        portDetailBand = new DetailBand();
        table14 = new XRTable();
        row20 = new XRTableRow();
        cell82 = new XRTableCell();
        cell83 = new XRTableCell();
        cell84 = new XRTableCell();
        cell85 = new XRTableCell();
        cell86 = new XRTableCell();
        cell87 = new XRTableCell();
        cell88 = new XRTableCell();
        cell89 = new XRTableCell();
        cell90 = new XRTableCell();
        cell91 = new XRTableCell();
        table13 = new XRTable();
        row19 = new XRTableRow();
        cell80 = new XRTableCell();
        cell81 = new XRTableCell();
        reportHeaderBand2 = new ReportHeaderBand();
        table11 = new XRTable();
        row16 = new XRTableRow();
        cell64 = new XRTableCell();
        table12 = new XRTable();
        row17 = new XRTableRow();
        cell65 = new XRTableCell();
        cell66 = new XRTableCell();
        cell67 = new XRTableCell();
        cell68 = new XRTableCell();
        cell69 = new XRTableCell();
        row18 = new XRTableRow();
        cell70 = new XRTableCell();
        cell71 = new XRTableCell();
        cell72 = new XRTableCell();
        cell73 = new XRTableCell();
        cell74 = new XRTableCell();
        cell75 = new XRTableCell();
        cell76 = new XRTableCell();
        cell77 = new XRTableCell();
        cell78 = new XRTableCell();
        cell79 = new XRTableCell();
        table10 = new XRTable();
        row13 = new XRTableRow();
        cell58 = new XRTableCell();
        cell59 = new XRTableCell();
        row14 = new XRTableRow();
        cell60 = new XRTableCell();
        cell61 = new XRTableCell();
        row15 = new XRTableRow();
        cell62 = new XRTableCell();
        cell63 = new XRTableCell();
        reportFooterBand2 = new ReportFooterBand();
        table15 = new XRTable();
        row21 = new XRTableRow();
        cell92 = new XRTableCell();
        table6 = new XRTable();
        row9 = new XRTableRow();
        cell39 = new XRTableCell();
        detailReport2 = new DetailReportBand();
        detailBand2 = new DetailBand();
        reportHeaderBand3 = new ReportHeaderBand();
        table18 = new XRTable();
        row24 = new XRTableRow();
        cell103 = new XRTableCell();
        cell104 = new XRTableCell();
        cell105 = new XRTableCell();
        label2 = new XRLabel();
        // groupHeaderBand2 ends up in detailReport2, while groupHeaderBand1 and groupFooterBand1,
        // created beside detailReport3, belong to that nested report. A group band only affects
        // the report whose Bands list holds it.
        groupHeaderBand2 = new GroupHeaderBand();
        table19 = new XRTable();
        row25 = new XRTableRow();
        cell106 = new XRTableCell();
        cell107 = new XRTableCell();
        row26 = new XRTableRow();
        cell108 = new XRTableCell();
        cell109 = new XRTableCell();
        row27 = new XRTableRow();
        cell110 = new XRTableCell();
        cell111 = new XRTableCell();
        row28 = new XRTableRow();
        cell112 = new XRTableCell();
        cell113 = new XRTableCell();
        row29 = new XRTableRow();
        cell114 = new XRTableCell();
        cell115 = new XRTableCell();
        detailReport3 = new DetailReportBand();
        detailBand3 = new DetailBand();
        table17 = new XRTable();
        row23 = new XRTableRow();
        cell98 = new XRTableCell();
        cell99 = new XRTableCell();
        cell100 = new XRTableCell();
        cell101 = new XRTableCell();
        cell102 = new XRTableCell();
        groupFooterBand1 = new GroupFooterBand();
        groupHeaderBand1 = new GroupHeaderBand();
        table16 = new XRTable();
        row22 = new XRTableRow();
        cell93 = new XRTableCell();
        cell94 = new XRTableCell();
        cell95 = new XRTableCell();
        cell96 = new XRTableCell();
        cell97 = new XRTableCell();
        // parameter1 is only constructed here. Its description, name and visibility are set near
        // the end, where it is also added to the report's Parameters and to the parameter panel.
        parameter1 = new Parameter();
        // detailReport4 holds detailBand4, which carries label3 and table20, and the nested
        // detailBand report, whose rows print through table22 between the header table21 and the
        // footer table23.
        detailReport4 = new DetailReportBand();
        detailBand4 = new DetailBand();
        table20 = new XRTable();
        row30 = new XRTableRow();
        cell116 = new XRTableCell();
        cell117 = new XRTableCell();
        row31 = new XRTableRow();
        cell118 = new XRTableCell();
        cell119 = new XRTableCell();
        row32 = new XRTableRow();
        cell120 = new XRTableCell();
        cell121 = new XRTableCell();
        label3 = new XRLabel();
        // The field detailBand holds a DetailReportBand, a nested sub-report, not a DetailBand.
        // The DetailBand that prints its rows is detailBand5, created next.
        detailBand = new DetailReportBand();
        detailBand5 = new DetailBand();
        table22 = new XRTable();
        row34 = new XRTableRow();
        cell129 = new XRTableCell();
        cell130 = new XRTableCell();
        // pictureBox1 is attached through cell130's Controls rather than a band's, so its location
        // below is measured inside that cell.
        pictureBox1 = new XRPictureBox();
        cell137 = new XRTableCell();
        cell131 = new XRTableCell();
        cell132 = new XRTableCell();
        cell133 = new XRTableCell();
        cell134 = new XRTableCell();
        cell135 = new XRTableCell();
        cell136 = new XRTableCell();
        reportHeaderBand4 = new ReportHeaderBand();
        table21 = new XRTable();
        row33 = new XRTableRow();
        cell122 = new XRTableCell();
        cell123 = new XRTableCell();
        cell124 = new XRTableCell();
        cell125 = new XRTableCell();
        cell126 = new XRTableCell();
        cell127 = new XRTableCell();
        cell128 = new XRTableCell();
        reportFooterBand3 = new ReportFooterBand();
        table23 = new XRTable();
        row35 = new XRTableRow();
        cell138 = new XRTableCell();
        cell139 = new XRTableCell();
        cell140 = new XRTableCell();
        cell141 = new XRTableCell();
        cell142 = new XRTableCell();
        cell143 = new XRTableCell();
        cell144 = new XRTableCell();
        row36 = new XRTableRow();
        cell145 = new XRTableCell();
        cell146 = new XRTableCell();
        cell147 = new XRTableCell();
        cell148 = new XRTableCell();
        cell149 = new XRTableCell();
        cell150 = new XRTableCell();
        cell151 = new XRTableCell();
        row37 = new XRTableRow();
        cell152 = new XRTableCell();
        cell153 = new XRTableCell();
        cell154 = new XRTableCell();
        cell155 = new XRTableCell();
        cell156 = new XRTableCell();
        cell157 = new XRTableCell();
        cell158 = new XRTableCell();
        // parameter2 is the last object built. Like parameter1, it is configured and registered
        // with the report at the very end.
        parameter2 = new Parameter();
        ((ISupportInitialize)table1).BeginInit();
        ((ISupportInitialize)voyageDataSource).BeginInit();
        ((ISupportInitialize)table9).BeginInit();
        ((ISupportInitialize)table8).BeginInit();
        ((ISupportInitialize)table4).BeginInit();
        ((ISupportInitialize)table3).BeginInit();
        ((ISupportInitialize)table2).BeginInit();
        ((ISupportInitialize)table7).BeginInit();
        ((ISupportInitialize)table5).BeginInit();
        ((ISupportInitialize)table14).BeginInit();
        ((ISupportInitialize)table13).BeginInit();
        ((ISupportInitialize)table11).BeginInit();
        ((ISupportInitialize)table12).BeginInit();
        ((ISupportInitialize)table10).BeginInit();
        ((ISupportInitialize)table15).BeginInit();
        ((ISupportInitialize)table6).BeginInit();
        ((ISupportInitialize)table18).BeginInit();
        ((ISupportInitialize)table19).BeginInit();
        ((ISupportInitialize)table17).BeginInit();
        ((ISupportInitialize)table16).BeginInit();
        ((ISupportInitialize)table20).BeginInit();
        ((ISupportInitialize)table22).BeginInit();
        ((ISupportInitialize)table21).BeginInit();
        ((ISupportInitialize)table23).BeginInit();
        ((ISupportInitialize)this).BeginInit();
        // 
        // topMarginBand
        // 
        topMarginBand.HeightF = ckzr(15);
        // Band and control names identify the parts to code that looks them up by name. Renaming
        // one can break a lookup that compiles without error.
        topMarginBand.Name = StringResolver(16698);
        // 
        // bottomMarginBand
        // 
        bottomMarginBand.HeightF = ckzr(15);
        // Both margin bands use HeightF ckzr(15), the argument also given to all four page Margins
        // at the end, so band heights and page margins stay equal if ckzr changes.
        bottomMarginBand.Name = StringResolver(16707);
        // 
        // Detail
        // 
        Detail.Controls.AddRange(new XRControl[] { label1 });
        // The band is ckzr(14) high, while label1 starts at y ckzr(3) and is ckzr(15) high.
        // Whether the label fits depends on those three values, because they are different
        // arguments.
        Detail.HeightF = ckzr(14);
        Detail.Name = StringResolver(16750);
        // 
        // label1
        // 
        label1.Font = new DXFont(StringResolver(16819), ckzr(2), (DXFontStyle)IntConstantProvider(6));
        // label1 starts at ckzr(3), ckzr(3), the origin of most left-hand tables. Its width
        // ckzr(16) is also the width of table1, table21, table22 and table23, so all of them share
        // left and right edges.
        label1.LocationFloat = new PointFloat(ckzr(3), ckzr(3));
        // Multiline lets line breaks inside the resolved text start new lines in the label instead
        // of printing as one line.
        label1.Multiline = true;
        label1.Name = StringResolver(16826);
        // PaddingInfo takes left, right, top, bottom and a DPI. Labels and cells pass DPI ckzr(4)
        // and tables pass ckzr(8). The four amounts are read at that DPI, so changing only the DPI
        // argument rescales the spacing.
        label1.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        label1.SizeF = new SizeF(ckzr(16), ckzr(15));
        // Setting a StylePriority flag to false makes this control's own font and alignment win
        // over inherited style values. Without it, the font set above can be ignored.
        label1.StylePriority.UseFont = false;
        label1.StylePriority.UseTextAlignment = false;
        // label1 has a fixed text and no binding, so it prints the same thing on every record of
        // the root Detail band.
        label1.Text = StringResolver(16869);
        // Enum values are cast from provider integers. IntConstantProvider(32) is the alignment
        // used across the header tables, (89) is used across the figure cells and footers, and
        // (33) is the report default. Reusing an argument keeps a control aligned like its group.
        label1.TextAlignment = (TextAlignment)IntConstantProvider(32);
        // 
        // voyageDetailReport
        // 
        voyageDetailReport.Bands.AddRange(new Band[] { voyageDetailBand });
        // Every data-bound detail report here points at the same voyageDataSource. What each one
        // repeats over comes from its DataMember; one without a DataMember walks the root records.
        voyageDetailReport.DataSource = voyageDataSource;
        // Level fixes the print order among sibling detail reports. The value IntConstantProvider
        // returns decides it, not the argument, so check the returned values before reordering
        // bands.
        voyageDetailReport.Level = IntConstantProvider(0);
        voyageDetailReport.Name = StringResolver(48527);
        // 
        // voyageDetailBand
        // 
        voyageDetailBand.Controls.AddRange(new XRControl[] { table1 });
        // The band's ckzr(7) height is the same argument as table1's height, so the one-row table
        // fills the band exactly, neither growing it nor leaving space below.
        voyageDetailBand.HeightF = ckzr(7);
        voyageDetailBand.Name = StringResolver(48596);
        // 
        // table1
        // 
        table1.LocationFloat = new PointFloat(ckzr(3), ckzr(3));
        table1.Name = StringResolver(33253);
        // Most tables here use the same (2, 2, 0, 0) padding. A cell that sets its own padding,
        // such as cell1, needs StylePriority.UsePadding off for its value to replace the table's.
        table1.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(8));
        // table1 holds one row of two cells, a fixed caption and its bound value, repeated for
        // each record that voyageDetailReport walks.
        table1.Rows.AddRange(new XRTableRow[] { row1 });
        // The table must fit inside its band's HeightF, or the band grows or the layout clips.
        table1.SizeF = new SizeF(ckzr(16), ckzr(7));
        // 
        // row1
        // 
        row1.Cells.AddRange(new XRTableCell[] { cell1, cell2 });
        row1.Name = StringResolver(32828);
        // Row weights share out the table height, and cell weights share out the row width.
        // Changing one cell's weight moves the edges of its neighbours in the same row.
        row1.Weight = ScaledValueProvider(9);
        // 
        // cell1
        // 
        cell1.Font = new DXFont(StringResolver(16819), ckzr(9), (DXFontStyle)IntConstantProvider(1));
        cell1.Multiline = true;
        cell1.Name = StringResolver(32800);
        cell1.Padding = new PaddingInfo(IntConstantProvider(3), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell1.StylePriority.UseFont = false;
        cell1.StylePriority.UsePadding = false;
        // This is a fixed caption; the value next to it comes from cell2's binding.
        cell1.Text = StringResolver(32894);
        // cell1 and cell2 split row1 in the ratio of ScaledValueProvider(964) to
        // ScaledValueProvider(965). If those returned 1 and 3, the caption would take a quarter of
        // table1's ckzr(16) width and the value the rest.
        cell1.Weight = ScaledValueProvider(964);
        // 
        // cell2
        // 
        cell2.CanGrow = false;
        // The ExpressionBinding arguments are the event, the target property and the expression.
        // The expression is evaluated at print time and replaces Text.
        cell2.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(32928))});
        cell2.Name = StringResolver(33636);
        // Text is only a design-time placeholder; the binding overwrites it for every record.
        cell2.Text = StringResolver(33636);
        // With CanGrow and WordWrap off, the value stays on one line at the row's height, and
        // TextTrimming decides how text longer than the cell is cut. The same three settings are
        // used on every bound figure cell below.
        cell2.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell2.Weight = ScaledValueProvider(965);
        cell2.WordWrap = false;
        // 
        // voyageDataSource
        // 
        voyageDataSource.DataSource = typeof(Jaldevo.Tramper.ViewModel.Operation.VoyageSummaryVM);
        // DataSource here is a Type, so the field list comes from VoyageSummaryVM's public
        // members. Renaming one of those members breaks every DataMember and expression that names
        // it, without a compile error.
        voyageDataSource.Name = StringResolver(33665);
        // 
        // detailReport1
        // 
        detailReport1.Bands.AddRange(new Band[] { detailBand1, reportHeaderBand, reportFooterBand });
        // DataMember picks the collection this band repeats over, one detail row per element.
        detailReport1.DataMember = StringResolver(33674);
        detailReport1.DataSource = voyageDataSource;
        detailReport1.Level = IntConstantProvider(1);
        // cell3 in reportHeaderBand uses this same StringResolver(33743) string as its caption.
        // The two are set on separate lines, so changing this argument does not change that
        // caption.
        detailReport1.Name = StringResolver(33743);
        // 
        // detailBand1
        // 
        detailBand1.Controls.AddRange(new XRControl[] { table9, table8 });
        // detailBand1 is ckzr(2) high, the same as table8 and table9, so each element of
        // detailReport1's collection prints as a single line made of both tables side by side.
        detailBand1.HeightF = ckzr(2);
        detailBand1.Name = StringResolver(33786);
        // 
        // table9
        // 
        table9.LocationFloat = new PointFloat(ckzr(1080), ckzr(3));
        table9.Name = StringResolver(33762);
        table9.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(8));
        // ProcessHiddenCellMode decides what happens to the row when a cell is hidden at print
        // time.
        table9.ProcessHiddenCellMode = (ProcessHiddenCellMode)IntConstantProvider(6);
        table9.Rows.AddRange(new XRTableRow[] { row12 });
        // table9 and table14 share width ckzr(1081) and ten equal cells, so the voyage and port
        // sections print the same figure columns at the same widths.
        table9.SizeF = new SizeF(ckzr(1081), ckzr(2));
        // 
        // row12
        // 
        row12.Cells.AddRange(new XRTableCell[] { cell48, cell49, cell50, cell51, cell52, cell53, cell54, cell55, cell56, cell57 });
        // All ten cells in row12 have weight ScaledValueProvider(966), so each takes one tenth of
        // the row. With table9 500 units wide, every figure column would be 50 units.
        row12.Name = StringResolver(33285);
        row12.Weight = ScaledValueProvider(9);
        // 
        // cell48
        // 
        cell48.CanGrow = false;
        // Each value cell has two bindings. The first fills the text; the second, shared by all
        // these cells, drives one more property from a common expression.
        cell48.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(33318)),
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451))});
        cell48.Name = StringResolver(34061);
        cell48.StylePriority.UseTextAlignment = false;
        // cell48's placeholder text is the same string as cell44's name. It is replaced at print
        // time, so it does not link the two cells.
        cell48.Text = StringResolver(34106);
        // Every figure cell in table9 and table14 uses IntConstantProvider(89), the alignment also
        // given to the footer rows, so figures and footer text line up the same way.
        cell48.TextAlignment = (TextAlignment)IntConstantProvider(89);
        cell48.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell48.Weight = ScaledValueProvider(966);
        cell48.WordWrap = false;
        // 
        // cell49
        // 
        cell49.CanGrow = false;
        // cell49 to cell57 repeat cell48's settings and differ only in the text expression, the
        // Name string and the placeholder Text. A change of alignment, trimming or weight has to
        // be made on all ten cells and on their copies in table14.
        cell49.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(34163)),
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451))});
        cell49.Name = StringResolver(34220);
        cell49.StylePriority.UseTextAlignment = false;
        cell49.Text = StringResolver(34220);
        cell49.TextAlignment = (TextAlignment)IntConstantProvider(89);
        cell49.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell49.Weight = ScaledValueProvider(966);
        cell49.WordWrap = false;
        // 
        // cell50
        // 
        cell50.CanGrow = false;
        // cell50's text expression, StringResolver(33976), also drives cell84, the third figure
        // column of the port section.
        cell50.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(33976)),
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451))});
        cell50.Name = StringResolver(34040);
        cell50.StylePriority.UseTextAlignment = false;
        cell50.Text = StringResolver(34040);
        cell50.TextAlignment = (TextAlignment)IntConstantProvider(89);
        cell50.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell50.Weight = ScaledValueProvider(966);
        cell50.WordWrap = false;
        // 
        // cell51
        // 
        cell51.CanGrow = false;
        // StringResolver(34604) appears again as cell85's text expression, so this fourth column
        // shows the same expression per voyage element and per port element.
        cell51.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(34604)),
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451))});
        cell51.Name = StringResolver(34667);
        cell51.StylePriority.UseTextAlignment = false;
        cell51.Text = StringResolver(34667);
        cell51.TextAlignment = (TextAlignment)IntConstantProvider(89);
        cell51.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell51.Weight = ScaledValueProvider(966);
        cell51.WordWrap = false;
        // 
        // cell52
        // 
        cell52.CanGrow = false;
        // cell52 and cell86 share expression StringResolver(34744). Because row12 and row20 list
        // their cells in the same order, the nth figure of both lines comes from the same
        // expression.
        cell52.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(34744)),
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451))});
        cell52.Name = StringResolver(61524);
        cell52.StylePriority.UseTextAlignment = false;
        cell52.Text = StringResolver(61524);
        cell52.TextAlignment = (TextAlignment)IntConstantProvider(89);
        cell52.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell52.Weight = ScaledValueProvider(966);
        cell52.WordWrap = false;
        // 
        // cell53
        // 
        cell53.CanGrow = false;
        // cell53's expression StringResolver(61592) is duplicated in cell87. Editing one without
        // the other makes the two sections show different figures under the same header.
        cell53.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(61592)),
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451))});
        cell53.Name = StringResolver(62222);
        cell53.StylePriority.UseTextAlignment = false;
        cell53.Text = StringResolver(62222);
        cell53.TextAlignment = (TextAlignment)IntConstantProvider(89);
        cell53.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell53.Weight = ScaledValueProvider(966);
        cell53.WordWrap = false;
        // 
        // cell54
        // 
        cell54.CanGrow = false;
        // cell54 pairs with cell88 through expression StringResolver(57353), the seventh column of
        // both figure tables.
        cell54.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(57353)),
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451))});
        cell54.Name = StringResolver(57545);
        cell54.StylePriority.UseTextAlignment = false;
        cell54.Text = StringResolver(57545);
        cell54.TextAlignment = (TextAlignment)IntConstantProvider(89);
        cell54.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell54.Weight = ScaledValueProvider(966);
        cell54.WordWrap = false;
        // 
        // cell55
        // 
        cell55.CanGrow = false;
        // StringResolver(58795) is used here and in cell89, the eighth column of the port line.
        cell55.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(58795)),
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451))});
        cell55.Name = StringResolver(58368);
        cell55.StylePriority.UseTextAlignment = false;
        cell55.Text = StringResolver(58368);
        cell55.TextAlignment = (TextAlignment)IntConstantProvider(89);
        cell55.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell55.Weight = ScaledValueProvider(966);
        cell55.WordWrap = false;
        // 
        // cell56
        // 
        cell56.CanGrow = false;
        // cell56 and cell90 share expression StringResolver(55640), the ninth column of both
        // lines.
        cell56.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(55640)),
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451))});
        cell56.Name = StringResolver(55700);
        cell56.StylePriority.UseTextAlignment = false;
        cell56.Text = StringResolver(55700);
        cell56.TextAlignment = (TextAlignment)IntConstantProvider(89);
        cell56.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell56.Weight = ScaledValueProvider(966);
        cell56.WordWrap = false;
        // 
        // cell57
        // 
        cell57.CanGrow = false;
        // cell57 is the last figure column. Its expression StringResolver(55722) is also cell91's,
        // the last column of table14.
        cell57.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(55722)),
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451))});
        cell57.Name = StringResolver(55409);
        cell57.StylePriority.UseTextAlignment = false;
        cell57.Text = StringResolver(55409);
        cell57.TextAlignment = (TextAlignment)IntConstantProvider(89);
        cell57.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell57.Weight = ScaledValueProvider(966);
        cell57.WordWrap = false;
        // 
        // table8
        // 
        table8.LocationFloat = new PointFloat(ckzr(3), ckzr(3));
        // table8 is the left part of each detailBand1 line. It holds the port, rotation and
        // formatted figure columns that come before table9's ten figures.
        table8.Name = StringResolver(50669);
        table8.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(8));
        // table8 uses the same ProcessHiddenCellMode value as table9, so a hidden cell is treated
        // the same way on both halves of the line.
        table8.ProcessHiddenCellMode = (ProcessHiddenCellMode)IntConstantProvider(6);
        table8.Rows.AddRange(new XRTableRow[] { row11 });
        // table8 has the same origin, ckzr(3), ckzr(3), and the same width, ckzr(1082), as table2
        // in reportHeaderBand, so its columns sit under that header table.
        table8.SizeF = new SizeF(ckzr(1082), ckzr(2));
        // 
        // row11
        // 
        row11.Cells.AddRange(new XRTableCell[] { cell41, cell42, cell43, cell44, cell45, cell46, cell47 });
        // row11's seven cells match row3 and row4 of table2 in count. Their weights,
        // ScaledValueProvider(967) to (973), are different arguments from the header's (979 to
        // 991), so edges line up only where the provider values keep the same proportions.
        row11.Name = StringResolver(50409);
        row11.Weight = ScaledValueProvider(9);
        // 
        // cell41
        // 
        cell41.CanGrow = false;
        // The port cells carry only the text binding. The second binding on StringResolver(33437)
        // that every table9 figure cell has is not set on them.
        cell41.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(51046))});
        cell41.Name = StringResolver(80215);
        cell41.Padding = new PaddingInfo(IntConstantProvider(3), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell41.StylePriority.UsePadding = false;
        cell41.Text = StringResolver(80215);
        cell41.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell41.Weight = ScaledValueProvider(967);
        cell41.WordWrap = false;
        // FormatPortCell runs before each print of this cell and can override the bound text or
        // appearance.
        cell41.BeforePrint += FormatPortCell;
        // 
        // cell42
        // 
        cell42.CanGrow = false;
        cell42.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(80249))});
        // cell42 keeps table8's default padding, while cell41 sets its own (3, 2) padding with
        // UsePadding off; both cells still run FormatPortCell.
        cell42.Name = StringResolver(80263);
        cell42.Text = StringResolver(80263);
        cell42.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell42.Weight = ScaledValueProvider(968);
        cell42.WordWrap = false;
        cell42.BeforePrint += FormatPortCell;
        // 
        // cell43
        // 
        cell43.CanGrow = false;
        cell43.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(80288))});
        cell43.Name = StringResolver(79893);
        cell43.StylePriority.UseTextAlignment = false;
        cell43.Text = StringResolver(79893);
        // cell43 uses alignment 32, the header value. cell44 to cell47 use 89, and cell41 and
        // cell42 set none and keep the table's.
        cell43.TextAlignment = (TextAlignment)IntConstantProvider(32);
        cell43.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell43.Weight = ScaledValueProvider(969);
        cell43.WordWrap = false;
        // This cell has its own handler, unlike the two port cells before it, so its output can
        // differ from the plain binding.
        cell43.BeforePrint += FormatPortRotationCell;
        // 
        // cell44
        // 
        cell44.CanGrow = false;
        cell44.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(79957))});
        cell44.Name = StringResolver(34106);
        cell44.StylePriority.UseTextAlignment = false;
        cell44.Text = StringResolver(34106);
        cell44.TextAlignment = (TextAlignment)IntConstantProvider(89);
        // cell44 and cell45 use one format string, and cell46 and cell47 another. Changing one
        // string changes both cells that use it.
        cell44.TextFormatString = StringResolver(79980);
        cell44.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell44.Weight = ScaledValueProvider(970);
        cell44.WordWrap = false;
        // 
        // cell45
        // 
        cell45.CanGrow = false;
        // cell45 applies the same TextFormatString as cell44 to the value of its own expression,
        // StringResolver(80027). The format changes the output only for value types it applies to.
        cell45.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(80027))});
        cell45.Name = StringResolver(80057);
        cell45.StylePriority.UseTextAlignment = false;
        cell45.Text = StringResolver(80057);
        cell45.TextAlignment = (TextAlignment)IntConstantProvider(89);
        cell45.TextFormatString = StringResolver(79980);
        cell45.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell45.Weight = ScaledValueProvider(971);
        cell45.WordWrap = false;
        // 
        // cell46
        // 
        cell46.CanGrow = false;
        // StringResolver(80643) is the format string of cell46, cell47 and, in the port line,
        // cell81, so changing it changes all three columns.
        cell46.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(80066))});
        cell46.Name = StringResolver(80121);
        cell46.StylePriority.UseTextAlignment = false;
        cell46.Text = StringResolver(80121);
        cell46.TextAlignment = (TextAlignment)IntConstantProvider(89);
        cell46.TextFormatString = StringResolver(80643);
        cell46.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell46.Weight = ScaledValueProvider(972);
        cell46.WordWrap = false;
        // 
        // cell47
        // 
        cell47.CanGrow = false;
        cell47.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(80845))});
        cell47.Name = StringResolver(81524);
        cell47.StylePriority.UseTextAlignment = false;
        cell47.Text = StringResolver(81524);
        cell47.TextAlignment = (TextAlignment)IntConstantProvider(89);
        cell47.TextFormatString = StringResolver(80643);
        cell47.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell47.Weight = ScaledValueProvider(973);
        cell47.WordWrap = false;
        // 
        // reportHeaderBand
        // 
        reportHeaderBand.Controls.AddRange(new XRControl[] { table4, table3, table2 });
        // reportHeaderBand prints once before detailReport1's first row. Its height ckzr(1083) has
        // to reach the lowest bottom edge among table2, table3 and table4 for all three to print
        // whole.
        reportHeaderBand.HeightF = ckzr(1083);
        reportHeaderBand.Name = StringResolver(81517);
        // 
        // table4
        // 
        table4.BackColor = InstanceHolder0742.GetTableBackColor();
        // The same back colour is used on all header tables, so the header prints as one shaded
        // block.
        table4.Borders = (BorderSide)IntConstantProvider(5);
        // table4 is a one-row, one-cell title table. table11 in the port header has the same size
        // arguments, back colour, borders and caption StringResolver(78085), so the two titles
        // match.
        table4.LocationFloat = new PointFloat(ckzr(1084), ckzr(3));
        table4.Name = StringResolver(81552);
        table4.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(8));
        table4.Rows.AddRange(new XRTableRow[] { row7 });
        table4.SizeF = new SizeF(ckzr(1085), ckzr(578));
        table4.StylePriority.UseBackColor = false;
        table4.StylePriority.UseBorders = false;
        table4.StylePriority.UseTextAlignment = false;
        table4.TextAlignment = (TextAlignment)IntConstantProvider(32);
        // 
        // row7
        // 
        row7.Cells.AddRange(new XRTableCell[] { cell37 });
        row7.Name = StringResolver(81551);
        row7.Weight = ScaledValueProvider(9);
        // 
        // cell37
        // 
        cell37.Multiline = true;
        // With one row and one cell, the weights of row7 and cell37 have no effect on size; cell37
        // fills all of table4.
        cell37.Name = StringResolver(81601);
        cell37.Text = StringResolver(78085);
        cell37.Weight = ScaledValueProvider(9);
        // 
        // table3
        // 
        table3.BackColor = InstanceHolder0742.GetTableBackColor();
        table3.Borders = (BorderSide)IntConstantProvider(5);
        // table3 and table12 share width ckzr(1087), height ckzr(14) and captions, so the voyage
        // and port sub-headers read alike even though their x and y arguments differ.
        table3.LocationFloat = new PointFloat(ckzr(1086), ckzr(2));
        table3.Name = StringResolver(79517);
        table3.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(8));
        table3.ProcessHiddenCellMode = (ProcessHiddenCellMode)IntConstantProvider(6);
        // row5 has five cells spread over row6's ten. Each group title spans a pair of the cells
        // below only while the weights keep matching.
        table3.Rows.AddRange(new XRTableRow[] { row5, row6 });
        table3.SizeF = new SizeF(ckzr(1087), ckzr(14));
        table3.StylePriority.UseBackColor = false;
        table3.StylePriority.UseBorders = false;
        table3.StylePriority.UseTextAlignment = false;
        table3.TextAlignment = (TextAlignment)IntConstantProvider(32);
        // 
        // row5
        // 
        row5.Cells.AddRange(new XRTableCell[] { cell22, cell23, cell24, cell25, cell26 });
        // Five equal weights, ScaledValueProvider(674), give each group title one fifth of
        // table3's width; for a table 1000 units wide, each title gets 200 units.
        row5.Name = StringResolver(76151);
        row5.Weight = ScaledValueProvider(9);
        // 
        // cell22
        // 
        cell22.Multiline = true;
        cell22.Name = StringResolver(76155);
        // The five group captions, StringResolver(75828), (76742), (76291), (76392) and (76440),
        // are repeated in the same order by cell65 to cell69 in table12, so a caption changed here
        // has to be changed there too.
        cell22.Text = StringResolver(75828);
        cell22.Weight = ScaledValueProvider(674);
        // 
        // cell23
        // 
        cell23.Multiline = true;
        cell23.Name = StringResolver(76722);
        cell23.Text = StringResolver(76742);
        cell23.Weight = ScaledValueProvider(674);
        // 
        // cell24
        // 
        cell24.Multiline = true;
        cell24.Name = StringResolver(76771);
        cell24.Text = StringResolver(76291);
        cell24.Weight = ScaledValueProvider(674);
        // 
        // cell25
        // 
        cell25.Multiline = true;
        cell25.Name = StringResolver(76406);
        cell25.Text = StringResolver(76392);
        cell25.Weight = ScaledValueProvider(674);
        // 
        // cell26
        // 
        cell26.Multiline = true;
        cell26.Name = StringResolver(76436);
        cell26.Text = StringResolver(76440);
        cell26.Weight = ScaledValueProvider(674);
        // 
        // row6
        // 
        row6.Borders = (BorderSide)IntConstantProvider(90);
        // The cells are added in the order 27, 32, 28, 33 and so on, not by number. This order is
        // the left-to-right column order, so it must not be sorted.
        row6.Cells.AddRange(new XRTableCell[] { cell27, cell32, cell28, cell33, cell29, cell34, cell30, cell35, cell31, cell36 });
        // Ten equal weights, ScaledValueProvider(31), give each sub-column a tenth of the width,
        // so each pair fills exactly one row5 title: 2 × 1/10 = 1/5, or 200 of 1000 units.
        row6.Name = StringResolver(76491);
        row6.StylePriority.UseBorders = false;
        row6.Weight = ScaledValueProvider(9);
        // 
        // cell27
        // 
        cell27.Multiline = true;
        cell27.Name = StringResolver(76526);
        // Paired cells alternate between two shared caption strings, giving each group the same
        // two sub-columns.
        cell27.Text = StringResolver(77171);
        cell27.Weight = ScaledValueProvider(31);
        // 
        // cell32
        // 
        cell32.Multiline = true;
        cell32.Name = StringResolver(77177);
        cell32.Text = StringResolver(77163);
        cell32.Weight = ScaledValueProvider(31);
        // 
        // cell28
        // 
        cell28.Multiline = true;
        cell28.Name = StringResolver(77194);
        cell28.Text = StringResolver(77171);
        cell28.Weight = ScaledValueProvider(31);
        // 
        // cell33
        // 
        cell33.Multiline = true;
        cell33.Name = StringResolver(77259);
        cell33.Text = StringResolver(77163);
        cell33.Weight = ScaledValueProvider(31);
        // 
        // cell29
        // 
        cell29.Multiline = true;
        cell29.Name = StringResolver(76987);
        cell29.Text = StringResolver(77171);
        cell29.Weight = ScaledValueProvider(31);
        // 
        // cell34
        // 
        cell34.Multiline = true;
        cell34.Name = StringResolver(77571);
        cell34.Text = StringResolver(77163);
        cell34.Weight = ScaledValueProvider(31);
        // 
        // cell30
        // 
        cell30.Multiline = true;
        cell30.Name = StringResolver(77798);
        cell30.Text = StringResolver(77171);
        cell30.Weight = ScaledValueProvider(31);
        // 
        // cell35
        // 
        cell35.Multiline = true;
        cell35.Name = StringResolver(77360);
        cell35.Text = StringResolver(77163);
        cell35.Weight = ScaledValueProvider(31);
        // 
        // cell31
        // 
        cell31.Multiline = true;
        cell31.Name = StringResolver(77387);
        cell31.Text = StringResolver(77171);
        cell31.Weight = ScaledValueProvider(31);
        // 
        // cell36
        // 
        cell36.Multiline = true;
        cell36.Name = StringResolver(77448);
        cell36.Text = StringResolver(77163);
        cell36.Weight = ScaledValueProvider(31);
        // 
        // table2
        // 
        table2.BackColor = InstanceHolder0742.GetTableBackColor();
        table2.Borders = (BorderSide)IntConstantProvider(5);
        // table2 is the left block of the voyage header. It has the same origin and width as
        // table8 in detailBand1 and the same back colour and borders as table3 and table4.
        table2.LocationFloat = new PointFloat(ckzr(3), ckzr(3));
        table2.Name = StringResolver(75649);
        table2.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(8));
        table2.ProcessHiddenCellMode = (ProcessHiddenCellMode)IntConstantProvider(6);
        // table2 has three header rows, with cells spanning down through RowSpan.
        table2.Rows.AddRange(new XRTableRow[] { row2, row3, row4 });
        // table2's three rows all have weight ScaledValueProvider(9), so each gets one third of
        // this ckzr(0) height. Giving one row a larger weight takes height from the other two.
        table2.SizeF = new SizeF(ckzr(1082), ckzr(0));
        table2.StylePriority.UseBackColor = false;
        table2.StylePriority.UseBorders = false;
        // 
        // row2
        // 
        row2.Cells.AddRange(new XRTableCell[] { cell3, cell4, cell5, cell6, cell7 });
        row2.Name = StringResolver(75697);
        row2.StylePriority.UseTextAlignment = false;
        // Alignment is set on each of row2, row3 and row4 rather than on table2, so a row added
        // later does not pick it up.
        row2.TextAlignment = (TextAlignment)IntConstantProvider(32);
        row2.Weight = ScaledValueProvider(9);
        // 
        // cell3
        // 
        cell3.Borders = (BorderSide)IntConstantProvider(2);
        // The caption font is built from family StringResolver(16819), size ckzr(9) and style
        // IntConstantProvider(1). cell1, cell4, cell9, cell17 and the footer cells repeat the same
        // three arguments, so they print alike.
        cell3.Font = new DXFont(StringResolver(16819), ckzr(9), (DXFontStyle)IntConstantProvider(1));
        cell3.Multiline = true;
        cell3.Name = StringResolver(75742);
        cell3.StylePriority.UseBorders = false;
        cell3.StylePriority.UseFont = false;
        cell3.Text = StringResolver(33743);
        // cell3's weight, ScaledValueProvider(974), is also given to cell58, cell60 and cell62 in
        // table10, so the first column of the port header takes the same share of its table.
        cell3.Weight = ScaledValueProvider(974);
        // 
        // cell4
        // 
        cell4.Borders = (BorderSide)IntConstantProvider(90);
        // In row2 only cell3 and cell4 get the caption font; cell5, cell6 and cell7 use the font
        // they inherit.
        cell4.Font = new DXFont(StringResolver(16819), ckzr(9), (DXFontStyle)IntConstantProvider(1));
        cell4.Multiline = true;
        cell4.Name = StringResolver(75352);
        // With RowSpan, this cell covers rows below it, so those rows hold fewer cells of their
        // own. Changing a RowSpan means changing the cell lists of the rows it covers.
        cell4.RowSpan = IntConstantProvider(5);
        cell4.StylePriority.UseBorders = false;
        cell4.StylePriority.UseFont = false;
        cell4.Text = StringResolver(75343);
        cell4.Weight = ScaledValueProvider(975);
        // 
        // cell5
        // 
        cell5.Multiline = true;
        // cell5 sets neither Borders nor RowSpan, unlike its neighbours cell4, cell6 and cell7, so
        // it uses the border setting it inherits from table2.
        cell5.Name = StringResolver(73360);
        cell5.Text = StringResolver(73397);
        cell5.Weight = ScaledValueProvider(976);
        // 
        // cell6
        // 
        cell6.Borders = (BorderSide)IntConstantProvider(90);
        cell6.Multiline = true;
        cell6.Name = StringResolver(73409);
        // cell6 and cell7 take the same RowSpan value, IntConstantProvider(5), as cell4, so the
        // three cells cover the same rows.
        cell6.RowSpan = IntConstantProvider(5);
        cell6.StylePriority.UseBorders = false;
        cell6.Text = StringResolver(69942);
        cell6.Weight = ScaledValueProvider(977);
        // 
        // cell7
        // 
        cell7.Borders = (BorderSide)IntConstantProvider(90);
        cell7.Multiline = true;
        cell7.Name = StringResolver(69960);
        cell7.RowSpan = IntConstantProvider(5);
        cell7.StylePriority.UseBorders = false;
        cell7.Text = StringResolver(70015);
        cell7.Weight = ScaledValueProvider(978);
        // 
        // row3
        // 
        row3.Cells.AddRange(new XRTableCell[] { cell8, cell13, cell9, cell10, cell14, cell11, cell12 });
        // row3 lists its cells as cell8, cell13, cell9, cell10, cell14, cell11, cell12, and that
        // list is the printed left-to-right order.
        row3.Name = StringResolver(70040);
        row3.StylePriority.UseTextAlignment = false;
        row3.TextAlignment = (TextAlignment)IntConstantProvider(32);
        row3.Weight = ScaledValueProvider(9);
        // 
        // cell8
        // 
        cell8.Borders = (BorderSide)IntConstantProvider(16);
        cell8.Multiline = true;
        cell8.Name = StringResolver(71630);
        // These cells span into row4, which is why row4 repeats none of their columns.
        cell8.RowSpan = IntConstantProvider(2);
        cell8.StylePriority.UseBorders = false;
        cell8.Text = StringResolver(67602);
        // cell8 and cell13 share weight ScaledValueProvider(979), so the two spanning cells at the
        // left of row3 are equally wide.
        cell8.Weight = ScaledValueProvider(979);
        // 
        // cell13
        // 
        cell13.Borders = (BorderSide)IntConstantProvider(90);
        cell13.Multiline = true;
        cell13.Name = StringResolver(67660);
        cell13.RowSpan = IntConstantProvider(2);
        cell13.StylePriority.UseBorders = false;
        cell13.Text = StringResolver(67682);
        cell13.Weight = ScaledValueProvider(979);
        // 
        // cell9
        // 
        cell9.Font = new DXFont(StringResolver(16819), ckzr(9), (DXFontStyle)IntConstantProvider(1));
        cell9.Multiline = true;
        cell9.Name = StringResolver(69358);
        cell9.StylePriority.UseFont = false;
        cell9.Text = StringResolver(69358);
        cell9.Weight = ScaledValueProvider(980);
        // 
        // cell10
        // 
        cell10.Borders = (BorderSide)IntConstantProvider(90);
        cell10.Multiline = true;
        cell10.Name = StringResolver(66700);
        cell10.RowSpan = IntConstantProvider(2);
        cell10.StylePriority.UseBorders = false;
        // cell10's caption, StringResolver(77171), is the same text as the first sub-column of
        // each pair in table3's row6 and table12's row18.
        cell10.Text = StringResolver(77171);
        cell10.Weight = ScaledValueProvider(981);
        // 
        // cell14
        // 
        cell14.Borders = (BorderSide)IntConstantProvider(90);
        cell14.Multiline = true;
        cell14.Name = StringResolver(67122);
        cell14.RowSpan = IntConstantProvider(2);
        cell14.StylePriority.UseBorders = false;
        cell14.Text = StringResolver(93555);
        cell14.Weight = ScaledValueProvider(982);
        // 
        // cell11
        // 
        cell11.Multiline = true;
        cell11.Name = StringResolver(94164);
        // cell11 and cell12 print their own Name strings as captions, as do cell9 and the row4
        // cells cell15 to cell21. Each caption is still set on its own line.
        cell11.Text = StringResolver(94164);
        cell11.Weight = ScaledValueProvider(983);
        // 
        // cell12
        // 
        cell12.Multiline = true;
        cell12.Name = StringResolver(90583);
        cell12.Text = StringResolver(90583);
        cell12.Weight = ScaledValueProvider(984);
        // 
        // row4
        // 
        row4.Borders = (BorderSide)IntConstantProvider(90);
        // row4's seven cells take weights ScaledValueProvider(985) to (991), one argument each.
        // Every column width in this bottom header row is therefore set on its own and shared with
        // no other row.
        row4.Cells.AddRange(new XRTableCell[] { cell15, cell16, cell17, cell18, cell19, cell20, cell21 });
        row4.Name = StringResolver(90133);
        row4.StylePriority.UseBorders = false;
        row4.StylePriority.UseTextAlignment = false;
        row4.TextAlignment = (TextAlignment)IntConstantProvider(32);
        row4.Weight = ScaledValueProvider(9);
        // 
        // cell15
        // 
        cell15.Multiline = true;
        cell15.Name = StringResolver(90302);
        cell15.Text = StringResolver(90302);
        cell15.Weight = ScaledValueProvider(985);
        // 
        // cell16
        // 
        cell16.Multiline = true;
        cell16.Name = StringResolver(90825);
        cell16.Text = StringResolver(90825);
        cell16.Weight = ScaledValueProvider(986);
        // 
        // cell17
        // 
        cell17.Font = new DXFont(StringResolver(16819), ckzr(9), (DXFontStyle)IntConstantProvider(1));
        cell17.Multiline = true;
        cell17.Name = StringResolver(91258);
        // cell17 is the only row4 cell with the caption font. It is third in row4, just as cell9,
        // the row3 cell with the same font, is third in row3's order.
        cell17.StylePriority.UseFont = false;
        cell17.Text = StringResolver(91258);
        cell17.Weight = ScaledValueProvider(987);
        // 
        // cell18
        // 
        cell18.Multiline = true;
        cell18.Name = StringResolver(91240);
        cell18.Text = StringResolver(91240);
        cell18.Weight = ScaledValueProvider(988);
        // 
        // cell19
        // 
        cell19.Multiline = true;
        cell19.Name = StringResolver(91304);
        cell19.Text = StringResolver(91304);
        cell19.Weight = ScaledValueProvider(989);
        // 
        // cell20
        // 
        cell20.Multiline = true;
        cell20.Name = StringResolver(91377);
        cell20.Text = StringResolver(91377);
        cell20.Weight = ScaledValueProvider(990);
        // 
        // cell21
        // 
        cell21.Multiline = true;
        cell21.Name = StringResolver(91373);
        cell21.Text = StringResolver(91373);
        cell21.Weight = ScaledValueProvider(991);
        // 
        // reportFooterBand
        // 
        reportFooterBand.Controls.AddRange(new XRControl[] { table7, table5 });
        // Footer tables match the widths of the detail tables so that totals print under their
        // columns.
        reportFooterBand.HeightF = ckzr(12);
        reportFooterBand.Name = StringResolver(91987);
        // 
        // table7
        // 
        table7.Borders = (BorderSide)IntConstantProvider(2);
        table7.LocationFloat = new PointFloat(ckzr(3), ckzr(3));
        // table7 starts at the same origin as table2 and table8 but is ckzr(1084) wide instead of
        // ckzr(1082), so its right edge is set separately from theirs.
        table7.Name = StringResolver(92020);
        table7.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(8));
        table7.Rows.AddRange(new XRTableRow[] { row10 });
        table7.SizeF = new SizeF(ckzr(1084), ckzr(12));
        table7.StylePriority.UseBorders = false;
        // 
        // row10
        // 
        row10.Cells.AddRange(new XRTableCell[] { cell40 });
        row10.Name = StringResolver(92036);
        row10.StylePriority.UseTextAlignment = false;
        // The footer row uses alignment 89, the value of the figure cells above, so whatever fills
        // cell40 aligns like the figures.
        row10.TextAlignment = (TextAlignment)IntConstantProvider(89);
        // A single row fills table7's height whatever its weight, so ScaledValueProvider(254) only
        // matters if another row is added.
        row10.Weight = ScaledValueProvider(254);
        // 
        // cell40
        // 
        cell40.Font = new DXFont(StringResolver(16819), ckzr(9), (DXFontStyle)IntConstantProvider(1));
        cell40.Multiline = true;
        cell40.Name = StringResolver(92095);
        // Footer cells use padding (3, 17) where captions use (3, 2), which leaves a wider space
        // inside the cell's right edge.
        cell40.Padding = new PaddingInfo(IntConstantProvider(3), IntConstantProvider(17), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell40.StylePriority.UseFont = false;
        cell40.StylePriority.UsePadding = false;
        // The footer cell has no Text or binding here, so anything it shows must be set elsewhere
        // at run time.
        cell40.Weight = ScaledValueProvider(225);
        // 
        // table5
        // 
        table5.Borders = (BorderSide)IntConstantProvider(2);
        table5.LocationFloat = new PointFloat(ckzr(1088), ckzr(3));
        table5.Name = StringResolver(91760);
        table5.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(8));
        table5.Rows.AddRange(new XRTableRow[] { row8 });
        table5.SizeF = new SizeF(ckzr(1089), ckzr(12));
        table5.StylePriority.UseBorders = false;
        // 
        // row8
        // 
        row8.Cells.AddRange(new XRTableCell[] { cell38 });
        row8.Name = StringResolver(91759);
        row8.StylePriority.UseTextAlignment = false;
        row8.TextAlignment = (TextAlignment)IntConstantProvider(89);
        row8.Weight = ScaledValueProvider(254);
        // 
        // cell38
        // 
        cell38.Font = new DXFont(StringResolver(16819), ckzr(9), (DXFontStyle)IntConstantProvider(1));
        cell38.Multiline = true;
        // cell38 repeats cell40's font, padding and weight and, like cell40, gets no Text or
        // binding in this method.
        cell38.Name = StringResolver(91784);
        cell38.Padding = new PaddingInfo(IntConstantProvider(3), IntConstantProvider(17), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell38.StylePriority.UseFont = false;
        cell38.StylePriority.UsePadding = false;
        cell38.Weight = ScaledValueProvider(225);
        // 
        // Port
        // 
        Port.Bands.AddRange(new Band[] { portDetailBand, reportHeaderBand2, reportFooterBand2 });
        // Port repeats portDetailBand once per element of the collection named by
        // StringResolver(91838). It prints reportHeaderBand2 once before those rows and
        // reportFooterBand2 once after them.
        Port.DataMember = StringResolver(91838);
        Port.DataSource = voyageDataSource;
        Port.Level = IntConstantProvider(2);
        // The same StringResolver(91821) string is also cell58's caption in table10 and cell122's
        // caption in table21; each use is set on its own line.
        Port.Name = StringResolver(91821);
        // 
        // portDetailBand
        // 
        portDetailBand.Controls.AddRange(new XRControl[] { table14, table13 });
        // portDetailBand is ckzr(2) high, like detailBand1, matching table13 and table14 so that
        // each port element prints as one line.
        portDetailBand.HeightF = ckzr(2);
        portDetailBand.Name = StringResolver(91894);
        // 
        // table14
        // 
        table14.LocationFloat = new PointFloat(ckzr(561), ckzr(3));
        // table14 starts at ckzr(561), the x of every right-hand table in the port section
        // (table11, table12 and table15), so the figures stay under the port sub-headers.
        table14.Name = StringResolver(89093);
        table14.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(8));
        table14.ProcessHiddenCellMode = (ProcessHiddenCellMode)IntConstantProvider(6);
        table14.Rows.AddRange(new XRTableRow[] { row20 });
        table14.SizeF = new SizeF(ckzr(1081), ckzr(2));
        // 
        // row20
        // 
        row20.Cells.AddRange(new XRTableCell[] { cell82, cell83, cell84, cell85, cell86, cell87, cell88, cell89, cell90, cell91 });
        // row20 has the same ten cells as table9's row12, in the same order, with the same
        // expressions, weights, alignment and placeholder texts; only the Name strings differ.
        row20.Name = StringResolver(89207);
        row20.Weight = ScaledValueProvider(9);
        // 
        // cell82
        // 
        cell82.CanGrow = false;
        // These bindings repeat cell48's. Keep them matched with the voyage section so both list
        // the same figures.
        cell82.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(33318)),
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451))});
        cell82.Name = StringResolver(89859);
        cell82.StylePriority.UseTextAlignment = false;
        cell82.Text = StringResolver(34106);
        cell82.TextAlignment = (TextAlignment)IntConstantProvider(89);
        cell82.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell82.Weight = ScaledValueProvider(966);
        cell82.WordWrap = false;
        // 
        // cell83
        // 
        cell83.CanGrow = false;
        cell83.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(34163)),
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451))});
        // cell83 to cell91 each copy the table9 cell at the same position except for the Name. A
        // figure column added to one table needs its twin in the other.
        cell83.Name = StringResolver(89628);
        cell83.StylePriority.UseTextAlignment = false;
        cell83.Text = StringResolver(34220);
        cell83.TextAlignment = (TextAlignment)IntConstantProvider(89);
        cell83.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell83.Weight = ScaledValueProvider(966);
        cell83.WordWrap = false;
        // 
        // cell84
        // 
        cell84.CanGrow = false;
        cell84.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(33976)),
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451))});
        cell84.Name = StringResolver(89789);
        cell84.StylePriority.UseTextAlignment = false;
        cell84.Text = StringResolver(34040);
        cell84.TextAlignment = (TextAlignment)IntConstantProvider(89);
        cell84.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell84.Weight = ScaledValueProvider(966);
        cell84.WordWrap = false;
        // 
        // cell85
        // 
        cell85.CanGrow = false;
        cell85.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(34604)),
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451))});
        cell85.Name = StringResolver(87140);
        cell85.StylePriority.UseTextAlignment = false;
        cell85.Text = StringResolver(34667);
        cell85.TextAlignment = (TextAlignment)IntConstantProvider(89);
        cell85.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell85.Weight = ScaledValueProvider(966);
        cell85.WordWrap = false;
        // 
        // cell86
        // 
        cell86.CanGrow = false;
        cell86.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(34744)),
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451))});
        cell86.Name = StringResolver(87835);
        cell86.StylePriority.UseTextAlignment = false;
        cell86.Text = StringResolver(61524);
        cell86.TextAlignment = (TextAlignment)IntConstantProvider(89);
        cell86.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell86.Weight = ScaledValueProvider(966);
        cell86.WordWrap = false;
        // 
        // cell87
        // 
        cell87.CanGrow = false;
        cell87.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(61592)),
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451))});
        cell87.Name = StringResolver(87978);
        cell87.StylePriority.UseTextAlignment = false;
        cell87.Text = StringResolver(62222);
        cell87.TextAlignment = (TextAlignment)IntConstantProvider(89);
        cell87.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell87.Weight = ScaledValueProvider(966);
        cell87.WordWrap = false;
        // 
        // cell88
        // 
        cell88.CanGrow = false;
        cell88.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(57353)),
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451))});
        cell88.Name = StringResolver(87640);
        cell88.StylePriority.UseTextAlignment = false;
        cell88.Text = StringResolver(57545);
        cell88.TextAlignment = (TextAlignment)IntConstantProvider(89);
        cell88.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell88.Weight = ScaledValueProvider(966);
        cell88.WordWrap = false;
        // 
        // cell89
        // 
        cell89.CanGrow = false;
        cell89.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(58795)),
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451))});
        cell89.Name = StringResolver(84342);
        cell89.StylePriority.UseTextAlignment = false;
        cell89.Text = StringResolver(58368);
        cell89.TextAlignment = (TextAlignment)IntConstantProvider(89);
        cell89.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell89.Weight = ScaledValueProvider(966);
        cell89.WordWrap = false;
        // 
        // cell90
        // 
        cell90.CanGrow = false;
        cell90.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(55640)),
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451))});
        cell90.Name = StringResolver(84478);
        cell90.StylePriority.UseTextAlignment = false;
        cell90.Text = StringResolver(55700);
        cell90.TextAlignment = (TextAlignment)IntConstantProvider(89);
        cell90.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell90.Weight = ScaledValueProvider(966);
        cell90.WordWrap = false;
        // 
        // cell91
        // 
        cell91.CanGrow = false;
        cell91.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(55722)),
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451))});
        cell91.Name = StringResolver(84953);
        cell91.StylePriority.UseTextAlignment = false;
        cell91.Text = StringResolver(55409);
        cell91.TextAlignment = (TextAlignment)IntConstantProvider(89);
        cell91.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell91.Weight = ScaledValueProvider(966);
        cell91.WordWrap = false;
        // 
        // table13
        // 
        table13.LocationFloat = new PointFloat(ckzr(3), ckzr(3));
        // table13 is the left block of the port line, at origin ckzr(3) and ckzr(1090) wide, the
        // same width as table10 in reportHeaderBand2.
        table13.Name = StringResolver(84968);
        table13.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(8));
        table13.ProcessHiddenCellMode = (ProcessHiddenCellMode)IntConstantProvider(6);
        table13.Rows.AddRange(new XRTableRow[] { row19 });
        table13.SizeF = new SizeF(ckzr(1090), ckzr(2));
        // 
        // row19
        // 
        row19.Cells.AddRange(new XRTableCell[] { cell80, cell81 });
        // row19 holds only two cells, where table8's row11 has seven.
        row19.Name = StringResolver(85583);
        row19.Weight = ScaledValueProvider(9);
        // 
        // cell80
        // 
        cell80.CanGrow = false;
        cell80.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(85640))});
        cell80.Name = StringResolver(82260);
        cell80.Padding = new PaddingInfo(IntConstantProvider(3), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell80.StylePriority.UsePadding = false;
        // cell80's placeholder is cell41's name string, but its text expression,
        // StringResolver(85640), differs from cell41's, so the two port cells read different
        // expressions.
        cell80.Text = StringResolver(80215);
        cell80.TextTrimming = (StringTrimming)IntConstantProvider(5);
        // cell80 and cell81 split row19 in the ratio ScaledValueProvider(992) to (993); if those
        // gave 3 and 1, cell80 would take three quarters of table13.
        cell80.Weight = ScaledValueProvider(992);
        cell80.WordWrap = false;
        // This cell shares FormatPortCell with cell41 and cell42, so a change to that handler
        // affects both sections.
        cell80.BeforePrint += FormatPortCell;
        // 
        // cell81
        // 
        cell81.CanGrow = false;
        cell81.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(82278))});
        cell81.Name = StringResolver(82306);
        cell81.StylePriority.UseTextAlignment = false;
        cell81.Text = StringResolver(81524);
        cell81.TextAlignment = (TextAlignment)IntConstantProvider(89);
        cell81.TextFormatString = StringResolver(80643);
        cell81.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell81.Weight = ScaledValueProvider(993);
        cell81.WordWrap = false;
        // 
        // reportHeaderBand2
        // 
        reportHeaderBand2.Controls.AddRange(new XRControl[] { table11, table12, table10 });
        // reportHeaderBand2 is ckzr(18) high, a different argument from the voyage header's
        // ckzr(1083). Its tables start at y ckzr(12) or ckzr(15) rather than near the top.
        reportHeaderBand2.HeightF = ckzr(18);
        reportHeaderBand2.Name = StringResolver(83258);
        // 
        // table11
        // 
        table11.BackColor = InstanceHolder0742.GetTableBackColor();
        // table11, table12 and table10 repeat the back colour and border value of table4, table3
        // and table2, so both section headers print with the same shading.
        table11.Borders = (BorderSide)IntConstantProvider(5);
        table11.LocationFloat = new PointFloat(ckzr(561), ckzr(12));
        table11.Name = StringResolver(83276);
        table11.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(8));
        table11.Rows.AddRange(new XRTableRow[] { row16 });
        table11.SizeF = new SizeF(ckzr(1085), ckzr(578));
        table11.StylePriority.UseBackColor = false;
        table11.StylePriority.UseBorders = false;
        table11.StylePriority.UseTextAlignment = false;
        table11.TextAlignment = (TextAlignment)IntConstantProvider(32);
        // 
        // row16
        // 
        row16.Cells.AddRange(new XRTableCell[] { cell64 });
        row16.Name = StringResolver(83327);
        row16.Weight = ScaledValueProvider(9);
        // 
        // cell64
        // 
        cell64.Multiline = true;
        cell64.Name = StringResolver(83298);
        cell64.Text = StringResolver(78085);
        cell64.Weight = ScaledValueProvider(9);
        // 
        // table12
        // 
        table12.BackColor = InstanceHolder0742.GetTableBackColor();
        table12.Borders = (BorderSide)IntConstantProvider(5);
        // table12 is at y ckzr(15), and table11 is at y ckzr(12) with height ckzr(578) over the
        // same x. The two stay clear of each other only if ckzr(12) + ckzr(578) is no greater than
        // ckzr(15).
        table12.LocationFloat = new PointFloat(ckzr(561), ckzr(15));
        table12.Name = StringResolver(83380);
        table12.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(8));
        table12.ProcessHiddenCellMode = (ProcessHiddenCellMode)IntConstantProvider(6);
        table12.Rows.AddRange(new XRTableRow[] { row17, row18 });
        table12.SizeF = new SizeF(ckzr(1087), ckzr(14));
        table12.StylePriority.UseBackColor = false;
        table12.StylePriority.UseBorders = false;
        table12.StylePriority.UseTextAlignment = false;
        table12.TextAlignment = (TextAlignment)IntConstantProvider(32);
        // 
        // row17
        // 
        row17.Cells.AddRange(new XRTableCell[] { cell65, cell66, cell67, cell68, cell69 });
        row17.Name = StringResolver(83056);
        row17.Weight = ScaledValueProvider(9);
        // 
        // cell65
        // 
        cell65.Multiline = true;
        cell65.Name = StringResolver(83093);
        cell65.Text = StringResolver(75828);
        cell65.Weight = ScaledValueProvider(674);
        // 
        // cell66
        // 
        cell66.Multiline = true;
        cell66.Name = StringResolver(83900);
        cell66.Text = StringResolver(76742);
        cell66.Weight = ScaledValueProvider(674);
        // 
        // cell67
        // 
        cell67.Multiline = true;
        cell67.Name = StringResolver(83924);
        cell67.Text = StringResolver(76291);
        cell67.Weight = ScaledValueProvider(674);
        // 
        // cell68
        // 
        cell68.Multiline = true;
        cell68.Name = StringResolver(83461);
        cell68.Text = StringResolver(76392);
        cell68.Weight = ScaledValueProvider(674);
        // 
        // cell69
        // 
        cell69.Multiline = true;
        cell69.Name = StringResolver(83545);
        cell69.Text = StringResolver(76440);
        cell69.Weight = ScaledValueProvider(674);
        // 
        // row18
        // 
        row18.Borders = (BorderSide)IntConstantProvider(90);
        // row18 lists cell70 to cell79 in numeric order and alternates StringResolver(77171) and
        // (77163), the same pattern as table3's row6.
        row18.Cells.AddRange(new XRTableCell[] { cell70, cell71, cell72, cell73, cell74, cell75, cell76, cell77, cell78, cell79 });
        row18.Name = StringResolver(83521);
        row18.StylePriority.UseBorders = false;
        row18.Weight = ScaledValueProvider(9);
        // 
        // cell70
        // 
        cell70.Multiline = true;
        cell70.Name = StringResolver(83557);
        cell70.Text = StringResolver(77171);
        cell70.Weight = ScaledValueProvider(31);
        // 
        // cell71
        // 
        cell71.Multiline = true;
        cell71.Name = StringResolver(83601);
        cell71.Text = StringResolver(77163);
        cell71.Weight = ScaledValueProvider(31);
        // 
        // cell72
        // 
        cell72.Multiline = true;
        cell72.Name = StringResolver(112807);
        cell72.Text = StringResolver(77171);
        cell72.Weight = ScaledValueProvider(31);
        // 
        // cell73
        // 
        cell73.Multiline = true;
        cell73.Name = StringResolver(113500);
        cell73.Text = StringResolver(77163);
        cell73.Weight = ScaledValueProvider(31);
        // 
        // cell74
        // 
        cell74.Multiline = true;
        cell74.Name = StringResolver(113620);
        cell74.Text = StringResolver(77171);
        cell74.Weight = ScaledValueProvider(31);
        // 
        // cell75
        // 
        cell75.Multiline = true;
        cell75.Name = StringResolver(111066);
        cell75.Text = StringResolver(77163);
        cell75.Weight = ScaledValueProvider(31);
        // 
        // cell76
        // 
        cell76.Multiline = true;
        cell76.Name = StringResolver(110657);
        cell76.Text = StringResolver(77171);
        cell76.Weight = ScaledValueProvider(31);
        // 
        // cell77
        // 
        cell77.Multiline = true;
        cell77.Name = StringResolver(110693);
        cell77.Text = StringResolver(77163);
        cell77.Weight = ScaledValueProvider(31);
        // 
        // cell78
        // 
        cell78.Multiline = true;
        cell78.Name = StringResolver(111142);
        cell78.Text = StringResolver(77171);
        cell78.Weight = ScaledValueProvider(31);
        // 
        // cell79
        // 
        cell79.Multiline = true;
        cell79.Name = StringResolver(111224);
        cell79.Text = StringResolver(77163);
        cell79.Weight = ScaledValueProvider(31);
        // 
        // table10
        // 
        table10.BackColor = InstanceHolder0742.GetTableBackColor();
        table10.Borders = (BorderSide)IntConstantProvider(5);
        table10.LocationFloat = new PointFloat(ckzr(3), ckzr(12));
        table10.Name = StringResolver(111277);
        table10.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(8));
        table10.ProcessHiddenCellMode = (ProcessHiddenCellMode)IntConstantProvider(6);
        // Three rows of equal weight ScaledValueProvider(9) split table10's ckzr(0) height into
        // thirds, the same as in table2.
        table10.Rows.AddRange(new XRTableRow[] { row13, row14, row15 });
        table10.SizeF = new SizeF(ckzr(1090), ckzr(0));
        table10.StylePriority.UseBackColor = false;
        table10.StylePriority.UseBorders = false;
        // 
        // row13
        // 
        row13.Cells.AddRange(new XRTableCell[] { cell58, cell59 });
        row13.Name = StringResolver(111316);
        row13.StylePriority.UseTextAlignment = false;
        row13.TextAlignment = (TextAlignment)IntConstantProvider(32);
        row13.Weight = ScaledValueProvider(9);
        // 
        // cell58
        // 
        cell58.Borders = (BorderSide)IntConstantProvider(16);
        cell58.Font = new DXFont(StringResolver(16819), ckzr(9), (DXFontStyle)IntConstantProvider(1));
        cell58.Multiline = true;
        cell58.Name = StringResolver(111328);
        // cell58 spans the rows below it, so row14 and row15 hold only two cells each.
        cell58.RowSpan = IntConstantProvider(5);
        cell58.StylePriority.UseBorders = false;
        cell58.StylePriority.UseFont = false;
        cell58.Text = StringResolver(91821);
        cell58.Weight = ScaledValueProvider(974);
        // 
        // cell59
        // 
        cell59.Borders = (BorderSide)IntConstantProvider(90);
        cell59.Multiline = true;
        cell59.Name = StringResolver(111938);
        cell59.RowSpan = IntConstantProvider(5);
        cell59.StylePriority.UseBorders = false;
        cell59.Text = StringResolver(111984);
        // In every row of table10 the left cell has weight 974 and the right cell 994 (cell58/59,
        // cell60/61, cell62/63), so the column edge is at the same place in all three rows.
        cell59.Weight = ScaledValueProvider(994);
        // 
        // row14
        // 
        row14.Cells.AddRange(new XRTableCell[] { cell60, cell61 });
        row14.Name = StringResolver(112016);
        row14.StylePriority.UseTextAlignment = false;
        row14.TextAlignment = (TextAlignment)IntConstantProvider(32);
        row14.Weight = ScaledValueProvider(9);
        // 
        // cell60
        // 
        cell60.Borders = (BorderSide)IntConstantProvider(2);
        cell60.Font = new DXFont(StringResolver(16819), ckzr(9), (DXFontStyle)IntConstantProvider(1));
        cell60.Multiline = true;
        cell60.Name = StringResolver(112086);
        cell60.StylePriority.UseBorders = false;
        cell60.StylePriority.UseFont = false;
        cell60.Text = StringResolver(112086);
        cell60.Weight = ScaledValueProvider(974);
        // 
        // cell61
        // 
        cell61.Borders = (BorderSide)IntConstantProvider(90);
        cell61.Multiline = true;
        cell61.Name = StringResolver(112067);
        cell61.StylePriority.UseBorders = false;
        cell61.Text = StringResolver(112067);
        cell61.Weight = ScaledValueProvider(994);
        // 
        // row15
        // 
        row15.Cells.AddRange(new XRTableCell[] { cell62, cell63 });
        row15.Name = StringResolver(112107);
        row15.StylePriority.UseTextAlignment = false;
        row15.TextAlignment = (TextAlignment)IntConstantProvider(32);
        row15.Weight = ScaledValueProvider(9);
        // 
        // cell62
        // 
        cell62.Borders = (BorderSide)IntConstantProvider(2);
        cell62.Font = new DXFont(StringResolver(16819), ckzr(9), (DXFontStyle)IntConstantProvider(1));
        cell62.Multiline = true;
        cell62.Name = StringResolver(111746);
        cell62.StylePriority.UseBorders = false;
        cell62.StylePriority.UseFont = false;
        cell62.Text = StringResolver(111746);
        cell62.Weight = ScaledValueProvider(974);
        // 
        // cell63
        // 
        cell63.Borders = (BorderSide)IntConstantProvider(90);
        cell63.Multiline = true;
        cell63.Name = StringResolver(109158);
        cell63.StylePriority.UseBorders = false;
        cell63.Text = StringResolver(109158);
        cell63.Weight = ScaledValueProvider(994);
        // 
        // reportFooterBand2
        // 
        reportFooterBand2.Controls.AddRange(new XRControl[] { table15, table6 });
        // The footer height matches the height of its two tables. Making the band shorter clips
        // them.
        reportFooterBand2.HeightF = ckzr(116);
        reportFooterBand2.Name = StringResolver(109275);
        // 
        // table15
        // 
        table15.Borders = (BorderSide)IntConstantProvider(2);
        // table15 starts at x ckzr(561), and table6, beginning at ckzr(3), is ckzr(561) wide, so
        // table6's width and table15's left edge use one argument.
        table15.LocationFloat = new PointFloat(ckzr(561), ckzr(3));
        table15.Name = StringResolver(107789);
        table15.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(8));
        table15.Rows.AddRange(new XRTableRow[] { row21 });
        // table15's width, ckzr(1087), matches table12's, and its height, ckzr(116), equals both
        // the band height and table6's height.
        table15.SizeF = new SizeF(ckzr(1087), ckzr(116));
        table15.StylePriority.UseBorders = false;
        // 
        // row21
        // 
        row21.Cells.AddRange(new XRTableCell[] { cell92 });
        row21.Name = StringResolver(107884);
        row21.StylePriority.UseTextAlignment = false;
        row21.TextAlignment = (TextAlignment)IntConstantProvider(89);
        row21.Weight = ScaledValueProvider(254);
        // 
        // cell92
        // 
        cell92.Font = new DXFont(StringResolver(16819), ckzr(9), (DXFontStyle)IntConstantProvider(1));
        cell92.Multiline = true;
        // cell92, like cell39 in table6, copies the font, padding and weight of the voyage footer
        // cells cell40 and cell38, and gets no Text or binding here.
        cell92.Name = StringResolver(107965);
        cell92.Padding = new PaddingInfo(IntConstantProvider(3), IntConstantProvider(17), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell92.StylePriority.UseFont = false;
        cell92.StylePriority.UsePadding = false;
        cell92.Weight = ScaledValueProvider(225);
        // 
        // table6
        // 
        table6.Borders = (BorderSide)IntConstantProvider(2);
        table6.LocationFloat = new PointFloat(ckzr(3), ckzr(3));
        table6.Name = StringResolver(107999);
        table6.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(8));
        table6.Rows.AddRange(new XRTableRow[] { row9 });
        table6.SizeF = new SizeF(ckzr(561), ckzr(116));
        table6.StylePriority.UseBorders = false;
        // 
        // row9
        // 
        row9.Cells.AddRange(new XRTableCell[] { cell39 });
        row9.Name = StringResolver(108027);
        row9.StylePriority.UseTextAlignment = false;
        row9.TextAlignment = (TextAlignment)IntConstantProvider(89);
        row9.Weight = ScaledValueProvider(254);
        // 
        // cell39
        // 
        cell39.Font = new DXFont(StringResolver(16819), ckzr(9), (DXFontStyle)IntConstantProvider(1));
        cell39.Multiline = true;
        cell39.Name = StringResolver(107577);
        cell39.Padding = new PaddingInfo(IntConstantProvider(3), IntConstantProvider(17), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell39.StylePriority.UseFont = false;
        cell39.StylePriority.UsePadding = false;
        cell39.Weight = ScaledValueProvider(225);
        // 
        // detailReport2
        // 
        detailReport2.Bands.AddRange(new Band[] { detailBand2, reportHeaderBand3, groupHeaderBand2, detailReport3 });
        // detailReport2 sets no DataSource or DataMember of its own. Its contents come from the
        // nested detailReport3 and the static bands.
        detailReport2.Level = IntConstantProvider(5);
        // detailReport3 is in detailReport2's Bands, which makes it a nested sub-report of this
        // section rather than a sibling of the top-level reports.
        detailReport2.Name = StringResolver(107635);
        // 
        // detailBand2
        // 
        detailBand2.HeightF = ckzr(3);
        detailBand2.Name = StringResolver(107672);
        // 
        // reportHeaderBand3
        // 
        reportHeaderBand3.Controls.AddRange(new XRControl[] { table18, label2 });
        // reportHeaderBand3 holds label2 on the left and table18 to its right, both at y ckzr(12).
        reportHeaderBand3.HeightF = ckzr(15);
        reportHeaderBand3.Name = StringResolver(108091);
        // 
        // table18
        // 
        table18.LocationFloat = new PointFloat(ckzr(1091), ckzr(12));
        // table18 and table19 share x ckzr(1091) and width ckzr(1092), so the one-row table in
        // this header and the five-row table in groupHeaderBand2 have the same edges.
        table18.Name = StringResolver(108188);
        table18.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(8));
        table18.Rows.AddRange(new XRTableRow[] { row24 });
        table18.SizeF = new SizeF(ckzr(1092), ckzr(2));
        // 
        // row24
        // 
        row24.Cells.AddRange(new XRTableCell[] { cell103, cell104, cell105 });
        row24.Name = StringResolver(108212);
        row24.Weight = ScaledValueProvider(9);
        // 
        // cell103
        // 
        cell103.Font = new DXFont(StringResolver(16819), ckzr(9), (DXFontStyle)IntConstantProvider(1));
        cell103.Name = StringResolver(108265);
        cell103.Padding = new PaddingInfo(IntConstantProvider(3), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell103.StylePriority.UseFont = false;
        cell103.StylePriority.UsePadding = false;
        cell103.Text = StringResolver(104891);
        // row24 is split by weights 995, 996 and 997; if those gave 2, 1 and 1, cell103 would take
        // half of table18 and the other two cells a quarter each.
        cell103.Weight = ScaledValueProvider(995);
        // 
        // cell104
        // 
        cell104.Multiline = true;
        cell104.Name = StringResolver(104469);
        cell104.StylePriority.UseFont = false;
        cell104.StylePriority.UsePadding = false;
        cell104.StylePriority.UseTextAlignment = false;
        cell104.Text = StringResolver(104543);
        cell104.TextAlignment = (TextAlignment)IntConstantProvider(89);
        cell104.Weight = ScaledValueProvider(996);
        // 
        // cell105
        // 
        cell105.CanGrow = false;
        // cell105 sets no placeholder Text, so what it prints comes only from its text expression,
        // StringResolver(105059).
        cell105.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(105059)),
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451))});
        cell105.Name = StringResolver(131872);
        cell105.StylePriority.UseTextAlignment = false;
        cell105.TextAlignment = (TextAlignment)IntConstantProvider(89);
        cell105.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell105.Weight = ScaledValueProvider(997);
        cell105.WordWrap = false;
        // 
        // label2
        // 
        label2.Font = new DXFont(StringResolver(16819), ckzr(9), (DXFontStyle)IntConstantProvider(1));
        // KeepTogether stops this label from splitting across a page break.
        label2.KeepTogether = true;
        // label2 and label3 share location, size, font, padding and KeepTogether arguments, so the
        // two section titles print at the same place in their bands.
        label2.LocationFloat = new PointFloat(ckzr(3), ckzr(12));
        label2.Multiline = true;
        label2.Name = StringResolver(158622);
        label2.Padding = new PaddingInfo(IntConstantProvider(3), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        label2.SizeF = new SizeF(ckzr(466), ckzr(2));
        label2.StylePriority.UseFont = false;
        label2.StylePriority.UsePadding = false;
        label2.Text = StringResolver(158359);
        // 
        // groupHeaderBand2
        // 
        groupHeaderBand2.Controls.AddRange(new XRControl[] { table19 });
        groupHeaderBand2.Name = StringResolver(156319);
        // This call sets a group header option through a helper. Its effect depends on that
        // helper.
        groupHeaderBand2.RepeatEveryPage = true;
        // 
        // table19
        // 
        table19.KeepTogether = true;
        table19.LocationFloat = new PointFloat(ckzr(1091), ckzr(3));
        table19.Name = StringResolver(156300);
        table19.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(8));
        // table19 uses a different ProcessHiddenCellMode from the header tables above. Hiding a
        // cell here may change the row differently.
        table19.ProcessHiddenCellMode = (ProcessHiddenCellMode)IntConstantProvider(1);
        // Five rows of equal weight ScaledValueProvider(161) split table19's ckzr(4) height into
        // fifths. Weight 161 is the row weight of every table in the last two sections.
        table19.Rows.AddRange(new XRTableRow[] { row25, row26, row27, row28, row29 });
        table19.SizeF = new SizeF(ckzr(1092), ckzr(4));
        table19.StylePriority.UseTextAlignment = false;
        table19.TextAlignment = (TextAlignment)IntConstantProvider(32);
        // FillCiiRatingCells runs before the table prints. The rating rows below have no Text or
        // bindings, so their content depends on this handler.
        table19.BeforePrint += FillCiiRatingCells;
        // 
        // row25
        // 
        row25.Borders = (BorderSide)IntConstantProvider(16);
        // Every row of table19 has a left cell of weight ScaledValueProvider(998) and a right cell
        // of (999), so the divider is at the same x in all five rows.
        row25.Cells.AddRange(new XRTableCell[] { cell106, cell107 });
        // The font carries an extra property built from an unexplained string and a zero byte.
        // Keep it exactly as written on every row that uses it.
        row25.Font = new DXFont(StringResolver(16819), ckzr(9), (DXFontStyle)IntConstantProvider(0), (DXGraphicsUnit)IntConstantProvider(5), new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringResolver(157121), (byte)0)});
        row25.Name = StringResolver(156687);
        row25.StylePriority.UseBorders = false;
        row25.StylePriority.UseFont = false;
        row25.Weight = ScaledValueProvider(161);
        // 
        // cell106
        // 
        cell106.BackColor = InstanceHolder0742.GetTableBackColor();
        cell106.Multiline = true;
        cell106.Name = StringResolver(156783);
        cell106.StylePriority.UseBackColor = false;
        cell106.StylePriority.UseFont = false;
        // Only row25 has fixed captions, and its cells take InstanceHolder0742.GetTableBackColor
        // like the other headers; rows 26 to 29 use InstanceHolder0952.GetTitleBackColor.
        cell106.Text = StringResolver(155043);
        cell106.Weight = ScaledValueProvider(998);
        // 
        // cell107
        // 
        cell107.BackColor = InstanceHolder0742.GetTableBackColor();
        cell107.Multiline = true;
        cell107.Name = StringResolver(155074);
        cell107.StylePriority.UseBackColor = false;
        cell107.StylePriority.UseFont = false;
        cell107.Text = StringResolver(154731);
        cell107.Weight = ScaledValueProvider(999);
        // 
        // row26
        // 
        row26.Borders = (BorderSide)IntConstantProvider(16);
        row26.Cells.AddRange(new XRTableCell[] { cell108, cell109 });
        row26.Font = new DXFont(StringResolver(16819), ckzr(9), (DXFontStyle)IntConstantProvider(0), (DXGraphicsUnit)IntConstantProvider(5), new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringResolver(157121), (byte)0)});
        row26.Name = StringResolver(154854);
        row26.StylePriority.UseBorders = false;
        row26.StylePriority.UseFont = false;
        row26.Weight = ScaledValueProvider(161);
        // 
        // cell108
        // 
        cell108.BackColor = InstanceHolder0952.GetTitleBackColor();
        // Borders vary down table19. Each row sets IntConstantProvider(16); cell108 and cell109
        // override it with (2), cell110 to cell113 with (0), and cell114 and cell115 with (17).
        cell108.Borders = (BorderSide)IntConstantProvider(2);
        cell108.Name = StringResolver(147688);
        // In rows 26 to 29 only the left cell gets the (3, 2) caption padding with UsePadding off;
        // the right cells keep table19's (2, 2).
        cell108.Padding = new PaddingInfo(IntConstantProvider(3), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell108.StylePriority.UseBackColor = false;
        cell108.StylePriority.UseBorders = false;
        cell108.StylePriority.UseFont = false;
        cell108.StylePriority.UsePadding = false;
        cell108.Weight = ScaledValueProvider(998);
        // 
        // cell109
        // 
        cell109.BackColor = InstanceHolder0952.GetTitleBackColor();
        cell109.Borders = (BorderSide)IntConstantProvider(2);
        cell109.Name = StringResolver(148276);
        cell109.StylePriority.UseBackColor = false;
        cell109.StylePriority.UseBorders = false;
        cell109.StylePriority.UseFont = false;
        cell109.Weight = ScaledValueProvider(999);
        // 
        // row27
        // 
        row27.Borders = (BorderSide)IntConstantProvider(16);
        row27.Cells.AddRange(new XRTableCell[] { cell110, cell111 });
        row27.Font = new DXFont(StringResolver(16819), ckzr(9), (DXFontStyle)IntConstantProvider(0), (DXGraphicsUnit)IntConstantProvider(5), new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringResolver(157121), (byte)0)});
        row27.Name = StringResolver(148336);
        row27.StylePriority.UseBorders = false;
        row27.StylePriority.UseFont = false;
        row27.Weight = ScaledValueProvider(161);
        // 
        // cell110
        // 
        cell110.BackColor = InstanceHolder0952.GetTitleBackColor();
        cell110.Borders = (BorderSide)IntConstantProvider(0);
        cell110.Multiline = true;
        cell110.Name = StringResolver(148361);
        cell110.Padding = new PaddingInfo(IntConstantProvider(3), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell110.StylePriority.UseBackColor = false;
        cell110.StylePriority.UseBorders = false;
        cell110.StylePriority.UseFont = false;
        cell110.StylePriority.UsePadding = false;
        cell110.Weight = ScaledValueProvider(998);
        // 
        // cell111
        // 
        cell111.BackColor = InstanceHolder0952.GetTitleBackColor();
        cell111.Borders = (BorderSide)IntConstantProvider(0);
        cell111.Multiline = true;
        cell111.Name = StringResolver(148432);
        cell111.StylePriority.UseBackColor = false;
        cell111.StylePriority.UseBorders = false;
        cell111.StylePriority.UseFont = false;
        cell111.Weight = ScaledValueProvider(999);
        // 
        // row28
        // 
        row28.Borders = (BorderSide)IntConstantProvider(16);
        row28.Cells.AddRange(new XRTableCell[] { cell112, cell113 });
        row28.Font = new DXFont(StringResolver(16819), ckzr(9), (DXFontStyle)IntConstantProvider(0), (DXGraphicsUnit)IntConstantProvider(5), new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringResolver(157121), (byte)0)});
        row28.Name = StringResolver(147976);
        row28.StylePriority.UseBorders = false;
        row28.StylePriority.UseFont = false;
        row28.Weight = ScaledValueProvider(161);
        // 
        // cell112
        // 
        cell112.BackColor = InstanceHolder0952.GetTitleBackColor();
        cell112.Borders = (BorderSide)IntConstantProvider(0);
        cell112.Multiline = true;
        cell112.Name = StringResolver(177360);
        cell112.Padding = new PaddingInfo(IntConstantProvider(3), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell112.StylePriority.UseBackColor = false;
        cell112.StylePriority.UseBorders = false;
        cell112.StylePriority.UseFont = false;
        cell112.StylePriority.UsePadding = false;
        cell112.Weight = ScaledValueProvider(998);
        // 
        // cell113
        // 
        cell113.BackColor = InstanceHolder0952.GetTitleBackColor();
        cell113.Borders = (BorderSide)IntConstantProvider(0);
        cell113.Multiline = true;
        cell113.Name = StringResolver(177940);
        cell113.StylePriority.UseBackColor = false;
        cell113.StylePriority.UseBorders = false;
        cell113.StylePriority.UseFont = false;
        cell113.Weight = ScaledValueProvider(999);
        // 
        // row29
        // 
        row29.Borders = (BorderSide)IntConstantProvider(16);
        row29.Cells.AddRange(new XRTableCell[] { cell114, cell115 });
        row29.Font = new DXFont(StringResolver(16819), ckzr(9), (DXFontStyle)IntConstantProvider(0), (DXGraphicsUnit)IntConstantProvider(5), new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringResolver(157121), (byte)0)});
        row29.Name = StringResolver(178067);
        row29.StylePriority.UseBorders = false;
        row29.StylePriority.UseFont = false;
        row29.Weight = ScaledValueProvider(161);
        // 
        // cell114
        // 
        cell114.BackColor = InstanceHolder0952.GetTitleBackColor();
        // The last rows use a different border value from the rows above, for the bottom edge of
        // the table.
        cell114.Borders = (BorderSide)IntConstantProvider(17);
        cell114.Multiline = true;
        cell114.Name = StringResolver(177694);
        cell114.Padding = new PaddingInfo(IntConstantProvider(3), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell114.StylePriority.UseBackColor = false;
        cell114.StylePriority.UseBorders = false;
        cell114.StylePriority.UseFont = false;
        cell114.StylePriority.UsePadding = false;
        cell114.Weight = ScaledValueProvider(998);
        // 
        // cell115
        // 
        cell115.BackColor = InstanceHolder0952.GetTitleBackColor();
        cell115.Borders = (BorderSide)IntConstantProvider(17);
        cell115.Multiline = true;
        cell115.Name = StringResolver(177719);
        cell115.StylePriority.UseBackColor = false;
        cell115.StylePriority.UseBorders = false;
        cell115.StylePriority.UseFont = false;
        cell115.Weight = ScaledValueProvider(999);
        // 
        // detailReport3
        // 
        detailReport3.Bands.AddRange(new Band[] { detailBand3, groupFooterBand1, groupHeaderBand1 });
        // detailReport3 repeats over its own DataMember. Its group header and footer wrap those
        // rows.
        detailReport3.DataMember = StringResolver(177750);
        detailReport3.DataSource = voyageDataSource;
        // detailReport3 is the only DetailReportBand inside detailReport2, so this Level has no
        // sibling to be ordered against.
        detailReport3.Level = IntConstantProvider(0);
        detailReport3.Name = StringResolver(177782);
        // 
        // detailBand3
        // 
        detailBand3.Controls.AddRange(new XRControl[] { table17 });
        // detailBand3's ckzr(2) height matches table17, so each element of detailReport3's
        // collection prints one row.
        detailBand3.HeightF = ckzr(2);
        detailBand3.Name = StringResolver(170420);
        // 
        // table17
        // 
        table17.KeepTogether = true;
        // table17 and table16 share origin ckzr(3) and width ckzr(1093), so the group header sits
        // directly over the detail columns. Their edges align only where the cell weights agree in
        // proportion.
        table17.LocationFloat = new PointFloat(ckzr(3), ckzr(3));
        table17.Name = StringResolver(170411);
        table17.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(8));
        table17.Rows.AddRange(new XRTableRow[] { row23 });
        table17.SizeF = new SizeF(ckzr(1093), ckzr(2));
        table17.StylePriority.UseTextAlignment = false;
        table17.TextAlignment = (TextAlignment)IntConstantProvider(89);
        // 
        // row23
        // 
        row23.Cells.AddRange(new XRTableCell[] { cell98, cell99, cell100, cell101, cell102 });
        // row23's cells take weights 1000 to 1004, and the header cells in row22 take 1005 to
        // 1009. Each pair has to keep the same ratio for the titles and values to line up.
        row23.Name = StringResolver(171032);
        row23.StylePriority.UseFont = false;
        row23.Weight = ScaledValueProvider(161);
        // 
        // cell98
        // 
        cell98.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(171053))});
        // These five cells set KeepTogether and leave CanGrow and WordWrap at their defaults,
        // unlike the figure cells of table9, so a long value can wrap and make the row taller.
        cell98.KeepTogether = true;
        cell98.Name = StringResolver(171086);
        cell98.Padding = new PaddingInfo(IntConstantProvider(3), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell98.StylePriority.UseFont = false;
        cell98.StylePriority.UsePadding = false;
        cell98.StylePriority.UseTextAlignment = false;
        // cell98 and cell99 use alignment 33, the report default. cell100 to cell102 set none and
        // take 89 from table17, and the header row above uses 32.
        cell98.TextAlignment = (TextAlignment)IntConstantProvider(33);
        cell98.Weight = ScaledValueProvider(1000);
        // All five emission cells share ApplyEmissionCellState, so one handler sets their per-row
        // state together.
        cell98.BeforePrint += ApplyEmissionCellState;
        // 
        // cell99
        // 
        cell99.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(171188))});
        cell99.KeepTogether = true;
        cell99.Name = StringResolver(171783);
        cell99.StylePriority.UseFont = false;
        cell99.StylePriority.UseTextAlignment = false;
        cell99.TextAlignment = (TextAlignment)IntConstantProvider(33);
        cell99.Weight = ScaledValueProvider(1001);
        cell99.BeforePrint += ApplyEmissionCellState;
        // 
        // cell100
        // 
        cell100.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(171927)),
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451))});
        // cell100, cell101 and cell102 use padding (2, 4), the value-cell padding also used in
        // table22 and table23, while cell98 keeps the (3, 2) caption padding.
        cell100.KeepTogether = true;
        cell100.Name = StringResolver(168260);
        cell100.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(4), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell100.StylePriority.UseFont = false;
        cell100.StylePriority.UsePadding = false;
        cell100.Weight = ScaledValueProvider(1002);
        cell100.BeforePrint += ApplyEmissionCellState;
        // 
        // cell101
        // 
        cell101.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(167992), StringResolver(168013)),
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(168150))});
        // cell101's first binding targets property StringResolver(167992) instead of the shared
        // StringResolver(33437), and TextFormatString StringResolver(168868) formats what its text
        // expression returns.
        cell101.KeepTogether = true;
        cell101.Name = StringResolver(168714);
        cell101.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(4), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell101.StylePriority.UseFont = false;
        cell101.StylePriority.UsePadding = false;
        cell101.TextFormatString = StringResolver(168868);
        cell101.Weight = ScaledValueProvider(1003);
        cell101.BeforePrint += ApplyEmissionCellState;
        // 
        // cell102
        // 
        cell102.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(168466)),
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451))});
        cell102.KeepTogether = true;
        cell102.Name = StringResolver(168520);
        cell102.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(4), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell102.StylePriority.UseFont = false;
        cell102.StylePriority.UsePadding = false;
        cell102.Weight = ScaledValueProvider(1004);
        cell102.BeforePrint += ApplyEmissionCellState;
        // 
        // groupFooterBand1
        // 
        groupFooterBand1.HeightF = ckzr(3);
        // groupFooterBand1 has no controls, so it adds only ckzr(3) of blank height after the rows
        // of its group.
        groupFooterBand1.Name = StringResolver(168584);
        // 
        // groupHeaderBand1
        // 
        groupHeaderBand1.Controls.AddRange(new XRControl[] { table16 });
        // groupHeaderBand1 is ckzr(2) high, matching table16, and prints its titles above
        // detailReport3's rows.
        groupHeaderBand1.HeightF = ckzr(2);
        groupHeaderBand1.Name = StringResolver(168618);
        // 
        // table16
        // 
        table16.KeepTogether = true;
        table16.LocationFloat = new PointFloat(ckzr(3), ckzr(3));
        table16.Name = StringResolver(168675);
        table16.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(8));
        // table16, table19 and table21 use ProcessHiddenCellMode IntConstantProvider(1), while the
        // voyage and port tables use (6).
        table16.ProcessHiddenCellMode = (ProcessHiddenCellMode)IntConstantProvider(1);
        table16.Rows.AddRange(new XRTableRow[] { row22 });
        table16.SizeF = new SizeF(ckzr(1093), ckzr(2));
        table16.StylePriority.UseTextAlignment = false;
        table16.TextAlignment = (TextAlignment)IntConstantProvider(32);
        // 
        // row22
        // 
        row22.Borders = (BorderSide)IntConstantProvider(16);
        row22.Cells.AddRange(new XRTableCell[] { cell93, cell94, cell95, cell96, cell97 });
        row22.Font = new DXFont(StringResolver(16819), ckzr(9), (DXFontStyle)IntConstantProvider(0), (DXGraphicsUnit)IntConstantProvider(5), new DXFontAdditionalProperty[] {
            new DXFontAdditionalProperty(StringResolver(157121), (byte)0)});
        row22.Name = StringResolver(169334);
        row22.StylePriority.UseBorders = false;
        row22.StylePriority.UseFont = false;
        row22.Weight = ScaledValueProvider(161);
        // 
        // cell93
        // 
        cell93.BackColor = InstanceHolder0742.GetTableBackColor();
        cell93.Multiline = true;
        cell93.Name = StringResolver(169318);
        cell93.StylePriority.UseBackColor = false;
        cell93.StylePriority.UseFont = false;
        // cell93 is the only header cell in row22 without a caption; cell94 to cell97 print fixed
        // titles above the detail columns.
        cell93.Weight = ScaledValueProvider(1005);
        // 
        // cell94
        // 
        cell94.BackColor = InstanceHolder0742.GetTableBackColor();
        cell94.Multiline = true;
        cell94.Name = StringResolver(169344);
        cell94.StylePriority.UseBackColor = false;
        cell94.StylePriority.UseFont = false;
        cell94.Text = StringResolver(169414);
        cell94.Weight = ScaledValueProvider(1006);
        // 
        // cell95
        // 
        cell95.BackColor = InstanceHolder0742.GetTableBackColor();
        cell95.Multiline = true;
        cell95.Name = StringResolver(169444);
        cell95.StylePriority.UseBackColor = false;
        cell95.StylePriority.UseFont = false;
        cell95.StylePriority.UsePadding = false;
        cell95.Text = StringResolver(169013);
        cell95.Weight = ScaledValueProvider(1007);
        // 
        // cell96
        // 
        cell96.BackColor = InstanceHolder0742.GetTableBackColor();
        cell96.Multiline = true;
        cell96.Name = StringResolver(169048);
        cell96.StylePriority.UseBackColor = false;
        cell96.StylePriority.UseFont = false;
        cell96.StylePriority.UsePadding = false;
        cell96.Text = StringResolver(169070);
        cell96.Weight = ScaledValueProvider(1008);
        // 
        // cell97
        // 
        cell97.BackColor = InstanceHolder0742.GetTableBackColor();
        cell97.Multiline = true;
        cell97.Name = StringResolver(166477);
        cell97.StylePriority.UseBackColor = false;
        cell97.StylePriority.UseFont = false;
        cell97.StylePriority.UsePadding = false;
        cell97.Text = StringResolver(167137);
        cell97.Weight = ScaledValueProvider(1009);
        // 
        // parameter1
        // 
        parameter1.Description = StringResolver(167894);
        // Both parameters are single-valued and hidden, so the parameter panel does not offer them
        // to users; each keeps whatever value is assigned to it.
        parameter1.MultiValue = false;
        parameter1.Name = StringResolver(167464);
        parameter1.Visible = false;
        // 
        // detailReport4
        // 
        detailReport4.Bands.AddRange(new Band[] { detailBand4, detailBand });
        // detailReport4 sets no DataSource or DataMember of its own; its nested detailBand report
        // sets both.
        detailReport4.Level = IntConstantProvider(3);
        detailReport4.Name = StringResolver(167549);
        // PageBreak decides where this section starts or ends a page, relative to the sections
        // before it.
        detailReport4.PageBreak = (PageBreak)IntConstantProvider(2);
        // 
        // detailBand4
        // 
        detailBand4.Controls.AddRange(new XRControl[] { table20, label3 });
        // detailBand4 holds label3 at y ckzr(12) and table20 at y ckzr(15). Its ckzr(455) height
        // has to reach table20's bottom for the table to print whole.
        detailBand4.HeightF = ckzr(455);
        // KeepTogether, with the helper call below, keeps this fixed-height block from splitting
        // across pages.
        detailBand4.KeepTogether = true;
        // KeepTogetherWithDetailReports asks for this band to print on the same page as the nested
        // detailBand report that follows it.
        detailBand4.KeepTogetherWithDetailReports = true;
        detailBand4.Name = StringResolver(164195);
        // 
        // table20
        // 
        table20.LocationFloat = new PointFloat(ckzr(3), ckzr(15));
        // All rows and cells of table20 have weight ScaledValueProvider(9), so the two columns are
        // equal halves and the three rows are equal thirds of table20.
        table20.Name = StringResolver(164255);
        table20.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(8));
        table20.Rows.AddRange(new XRTableRow[] { row30, row31, row32 });
        table20.SizeF = new SizeF(ckzr(205), ckzr(0));
        // 
        // row30
        // 
        row30.Cells.AddRange(new XRTableCell[] { cell116, cell117 });
        row30.Name = StringResolver(164269);
        row30.Weight = ScaledValueProvider(9);
        // 
        // cell116
        // 
        cell116.Multiline = true;
        cell116.Name = StringResolver(163860);
        cell116.Text = StringResolver(163873);
        cell116.Weight = ScaledValueProvider(9);
        // 
        // cell117
        // 
        cell117.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451)),
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(164718))});
        // cell117 lists the StringResolver(33437) binding before its text binding. Each binding
        // names its own property, so this order does not change which value goes where.
        cell117.Multiline = true;
        cell117.Name = StringResolver(164464);
        cell117.StylePriority.UseTextAlignment = false;
        cell117.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell117.Weight = ScaledValueProvider(9);
        // 
        // row31
        // 
        row31.Cells.AddRange(new XRTableCell[] { cell118, cell119 });
        row31.Name = StringResolver(164532);
        row31.Weight = ScaledValueProvider(9);
        // 
        // cell118
        // 
        cell118.Multiline = true;
        cell118.Name = StringResolver(165108);
        cell118.Text = StringResolver(165714);
        cell118.Weight = ScaledValueProvider(9);
        // 
        // cell119
        // 
        cell119.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(165755))});
        cell119.Multiline = true;
        cell119.Name = StringResolver(165808);
        cell119.StylePriority.UseTextAlignment = false;
        // StringResolver(165446) is used by no other cell, so this format affects cell119 only.
        cell119.TextFormatString = StringResolver(165446);
        cell119.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell119.Weight = ScaledValueProvider(9);
        // 
        // row32
        // 
        row32.Cells.AddRange(new XRTableCell[] { cell120, cell121 });
        row32.Name = StringResolver(165563);
        row32.Weight = ScaledValueProvider(9);
        // 
        // cell120
        // 
        cell120.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(194985))});
        // cell116 and cell118 print fixed captions, but cell120 has a text binding,
        // StringResolver(194985), so its left-hand text can change per record.
        cell120.Multiline = true;
        cell120.Name = StringResolver(194646);
        cell120.Text = StringResolver(194646);
        cell120.Weight = ScaledValueProvider(9);
        // 
        // cell121
        // 
        cell121.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451)),
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(196373))});
        cell121.Multiline = true;
        cell121.Name = StringResolver(192561);
        cell121.StylePriority.UseTextAlignment = false;
        cell121.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell121.Weight = ScaledValueProvider(9);
        // 
        // label3
        // 
        label3.Font = new DXFont(StringResolver(16819), ckzr(9), (DXFontStyle)IntConstantProvider(1));
        label3.KeepTogether = true;
        label3.LocationFloat = new PointFloat(ckzr(3), ckzr(12));
        label3.Multiline = true;
        label3.Name = StringResolver(193347);
        label3.Padding = new PaddingInfo(IntConstantProvider(3), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        label3.SizeF = new SizeF(ckzr(466), ckzr(2));
        label3.StylePriority.UseFont = false;
        label3.StylePriority.UsePadding = false;
        label3.Text = StringResolver(194501);
        // 
        // detailBand
        // 
        detailBand.Bands.AddRange(new Band[] { detailBand5, reportHeaderBand4, reportFooterBand3 });
        // This nested report repeats over its own DataMember, with the table header and footer
        // printed once around the rows.
        detailBand.DataMember = StringResolver(194087);
        detailBand.DataSource = voyageDataSource;
        // detailBand is the only DetailReportBand in detailReport4, so this Level has no sibling
        // detail report to be ordered against.
        detailBand.Level = IntConstantProvider(0);
        detailBand.Name = StringResolver(194171);
        // 
        // detailBand5
        // 
        detailBand5.Controls.AddRange(new XRControl[] { table22 });
        // detailBand5 prints one table22 row per element of detailBand's collection, and its
        // ckzr(2) height equals table22's.
        detailBand5.HeightF = ckzr(2);
        detailBand5.KeepTogether = true;
        detailBand5.Name = StringResolver(190865);
        // 
        // table22
        // 
        table22.KeepTogether = true;
        // table21, table22 and table23 all start at ckzr(3) and are ckzr(16) wide, forming the
        // header, rows and footer of one column grid.
        table22.LocationFloat = new PointFloat(ckzr(3), ckzr(3));
        table22.Name = StringResolver(190891);
        table22.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(8));
        table22.Rows.AddRange(new XRTableRow[] { row34 });
        table22.SizeF = new SizeF(ckzr(16), ckzr(2));
        table22.StylePriority.UseFont = false;
        table22.StylePriority.UseTextAlignment = false;
        table22.TextAlignment = (TextAlignment)IntConstantProvider(89);
        // 
        // row34
        // 
        row34.Cells.AddRange(new XRTableCell[] { cell129, cell130, cell137, cell131, cell132, cell133, cell134, cell135, cell136 });
        // row34 has nine cells weighted 1010 to 1018, table21's row33 has seven weighted 1019 to
        // 1025, and table23's rows have seven weighted 1026 to 1034. Header, row and footer edges
        // meet only where these proportions agree.
        row34.Name = StringResolver(190485);
        row34.StylePriority.UseFont = false;
        row34.Weight = ScaledValueProvider(161);
        // ApplyEtsRowBorders runs per row, before the cells' own handlers, and sets borders by
        // row.
        row34.BeforePrint += ApplyEtsRowBorders;
        // 
        // cell129
        // 
        cell129.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(190708))});
        // cell129 is the only cell in row34 that runs FormatEtsCell; pictureBox1 inside cell130
        // has its own handler, FormatEtsControl.
        cell129.KeepTogether = true;
        cell129.Name = StringResolver(191269);
        cell129.Padding = new PaddingInfo(IntConstantProvider(3), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell129.StylePriority.UseFont = false;
        cell129.StylePriority.UsePadding = false;
        cell129.StylePriority.UseTextAlignment = false;
        cell129.TextAlignment = (TextAlignment)IntConstantProvider(33);
        cell129.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell129.Weight = ScaledValueProvider(1010);
        cell129.WordWrap = false;
        cell129.BeforePrint += FormatEtsCell;
        // 
        // cell130
        // 
        cell130.Controls.AddRange(new XRControl[] { pictureBox1 });
        // cell130 has no text or binding, so what it shows comes from the pictureBox1 placed
        // inside it.
        cell130.KeepTogether = true;
        cell130.Name = StringResolver(191398);
        cell130.StylePriority.UseFont = false;
        cell130.StylePriority.UsePadding = false;
        cell130.StylePriority.UseTextAlignment = false;
        cell130.TextAlignment = (TextAlignment)IntConstantProvider(33);
        cell130.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell130.Weight = ScaledValueProvider(1011);
        // 
        // pictureBox1
        // 
        pictureBox1.LocationFloat = new PointFloat(ckzr(3), ckzr(3));
        // pictureBox1 sits at ckzr(3), ckzr(3) inside cell130 and is ckzr(2) by ckzr(2); these
        // coordinates are relative to the cell, not the band.
        pictureBox1.Name = StringResolver(191483);
        pictureBox1.SizeF = new SizeF(ckzr(2), ckzr(2));
        // The Sizing mode decides how the image fits the small fixed box.
        pictureBox1.Sizing = (ImageSizeMode)IntConstantProvider(6);
        // No image or image binding is set on pictureBox1 in this method, so what it prints
        // depends on FormatEtsControl.
        pictureBox1.BeforePrint += FormatEtsControl;
        // 
        // cell137
        // 
        cell137.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(191136))});
        cell137.KeepTogether = true;
        cell137.Name = StringResolver(191997);
        cell137.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(4), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell137.StylePriority.UseFont = false;
        cell137.StylePriority.UsePadding = false;
        cell137.StylePriority.UseTextAlignment = false;
        cell137.TextAlignment = (TextAlignment)IntConstantProvider(33);
        cell137.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell137.Weight = ScaledValueProvider(1012);
        cell137.WordWrap = false;
        // Each period column has a handler: FillPeriodCell is shared by four cells, and the other
        // handlers serve single cells. Changing FillPeriodCell affects all four.
        cell137.BeforePrint += FormatPeriodTypeCell;
        // 
        // cell131
        // 
        cell131.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451)),
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(192279))});
        cell131.KeepTogether = true;
        cell131.Name = StringResolver(192380);
        cell131.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(4), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell131.StylePriority.UseFont = false;
        cell131.StylePriority.UsePadding = false;
        cell131.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell131.Weight = ScaledValueProvider(1013);
        cell131.WordWrap = false;
        cell131.BeforePrint += FillPeriodCell;
        // 
        // cell132
        // 
        cell132.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(192055))});
        // cell132 formats with StringResolver(192226), the same format that cell149 uses in
        // table23's second row.
        cell132.KeepTogether = true;
        cell132.Name = StringResolver(192154);
        cell132.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(4), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell132.StylePriority.UseFont = false;
        cell132.StylePriority.UsePadding = false;
        cell132.TextFormatString = StringResolver(192226);
        cell132.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell132.Weight = ScaledValueProvider(1014);
        cell132.WordWrap = false;
        cell132.BeforePrint += ShowPeriodIfValid;
        // 
        // cell133
        // 
        cell133.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451)),
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(188658))});
        // From cell133 on, the cells of row34 no longer set KeepTogether, unlike cell129 to
        // cell132.
        cell133.Name = StringResolver(189327);
        cell133.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(4), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell133.StylePriority.UseFont = false;
        cell133.StylePriority.UsePadding = false;
        cell133.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell133.Weight = ScaledValueProvider(1015);
        cell133.WordWrap = false;
        cell133.BeforePrint += FillPeriodCell;
        // 
        // cell134
        // 
        cell134.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(189063))});
        // cell134 has a single text binding and runs ShowViewItemCell, a handler that no other
        // cell uses.
        cell134.Name = StringResolver(189164);
        cell134.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(4), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell134.StylePriority.UseFont = false;
        cell134.StylePriority.UsePadding = false;
        cell134.StylePriority.UseTextAlignment = false;
        cell134.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell134.Weight = ScaledValueProvider(1016);
        cell134.WordWrap = false;
        cell134.BeforePrint += ShowViewItemCell;
        // 
        // cell135
        // 
        cell135.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451)),
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(190334))});
        cell135.Name = StringResolver(190010);
        cell135.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(4), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell135.StylePriority.UseFont = false;
        cell135.StylePriority.UsePadding = false;
        cell135.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell135.Weight = ScaledValueProvider(1017);
        cell135.WordWrap = false;
        cell135.BeforePrint += FillPeriodCell;
        // 
        // cell136
        // 
        cell136.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451)),
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(186510))});
        cell136.Name = StringResolver(187312);
        cell136.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(4), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell136.StylePriority.UseFont = false;
        cell136.StylePriority.UsePadding = false;
        cell136.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell136.Weight = ScaledValueProvider(1018);
        cell136.WordWrap = false;
        cell136.BeforePrint += FillPeriodCell;
        // 
        // reportHeaderBand4
        // 
        reportHeaderBand4.Controls.AddRange(new XRControl[] { table21 });
        // reportHeaderBand4 prints table21 once before detailBand's rows; the band and the table
        // are both ckzr(2) high.
        reportHeaderBand4.HeightF = ckzr(2);
        reportHeaderBand4.KeepTogether = true;
        reportHeaderBand4.Name = StringResolver(186900);
        // 
        // table21
        // 
        table21.KeepTogether = true;
        table21.LocationFloat = new PointFloat(ckzr(3), ckzr(3));
        table21.Name = StringResolver(186962);
        table21.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(8));
        table21.ProcessHiddenCellMode = (ProcessHiddenCellMode)IntConstantProvider(1);
        table21.Rows.AddRange(new XRTableRow[] { row33 });
        table21.SizeF = new SizeF(ckzr(16), ckzr(2));
        table21.StylePriority.UseFont = false;
        table21.StylePriority.UseTextAlignment = false;
        table21.TextAlignment = (TextAlignment)IntConstantProvider(32);
        // 
        // row33
        // 
        row33.Borders = (BorderSide)IntConstantProvider(16);
        // row33's seven captions are fixed texts without bindings, placed over table22's nine
        // cells.
        row33.Cells.AddRange(new XRTableCell[] { cell122, cell123, cell124, cell125, cell126, cell127, cell128 });
        row33.Name = StringResolver(187653);
        row33.StylePriority.UseBorders = false;
        row33.StylePriority.UseFont = false;
        row33.Weight = ScaledValueProvider(161);
        // 
        // cell122
        // 
        cell122.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
        // Color.FromArgb with IntConstantProvider(119) for red, green and blue alike gives a
        // grey-scale colour. All seven cells of row33 use it instead of InstanceHolder0742's
        // header colour.
        cell122.Multiline = true;
        cell122.Name = StringResolver(187826);
        cell122.StylePriority.UseBackColor = false;
        cell122.StylePriority.UseFont = false;
        cell122.Text = StringResolver(91821);
        cell122.Weight = ScaledValueProvider(1019);
        // 
        // cell123
        // 
        cell123.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
        cell123.Multiline = true;
        cell123.Name = StringResolver(184803);
        cell123.StylePriority.UseBackColor = false;
        cell123.StylePriority.UseFont = false;
        cell123.Text = StringResolver(184405);
        cell123.Weight = ScaledValueProvider(1020);
        // 
        // cell124
        // 
        cell124.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
        cell124.Multiline = true;
        cell124.Name = StringResolver(184472);
        cell124.StylePriority.UseBackColor = false;
        cell124.StylePriority.UseFont = false;
        cell124.StylePriority.UsePadding = false;
        cell124.Text = StringResolver(182899);
        cell124.Weight = ScaledValueProvider(1021);
        // 
        // cell125
        // 
        cell125.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
        cell125.Multiline = true;
        cell125.Name = StringResolver(180230);
        cell125.StylePriority.UseBackColor = false;
        cell125.StylePriority.UseFont = false;
        cell125.StylePriority.UsePadding = false;
        cell125.Text = StringResolver(181055);
        cell125.Weight = ScaledValueProvider(1022);
        // 
        // cell126
        // 
        cell126.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
        cell126.Multiline = true;
        cell126.Name = StringResolver(181057);
        cell126.StylePriority.UseBackColor = false;
        cell126.StylePriority.UseFont = false;
        cell126.StylePriority.UsePadding = false;
        cell126.Text = StringResolver(181121);
        cell126.Weight = ScaledValueProvider(1023);
        // 
        // cell127
        // 
        cell127.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
        cell127.Multiline = true;
        cell127.Name = StringResolver(181202);
        cell127.StylePriority.UseBackColor = false;
        cell127.StylePriority.UseFont = false;
        cell127.StylePriority.UsePadding = false;
        cell127.Text = StringResolver(181225);
        cell127.Weight = ScaledValueProvider(1024);
        // 
        // cell128
        // 
        cell128.BackColor = Color.FromArgb(IntConstantProvider(119), IntConstantProvider(119), IntConstantProvider(119));
        cell128.Multiline = true;
        cell128.Name = StringResolver(180947);
        cell128.StylePriority.UseBackColor = false;
        cell128.StylePriority.UseFont = false;
        cell128.StylePriority.UsePadding = false;
        cell128.Text = StringResolver(212069);
        cell128.Weight = ScaledValueProvider(1025);
        // 
        // reportFooterBand3
        // 
        reportFooterBand3.Controls.AddRange(new XRControl[] { table23 });
        // The footer height comes from the same provider value as table2's height. The table's row
        // weights decide the split between its three rows.
        reportFooterBand3.HeightF = ckzr(0);
        // KeepTogether on this footer and on table23 keeps the three footer rows on one page.
        reportFooterBand3.KeepTogether = true;
        reportFooterBand3.Name = StringResolver(212160);
        // 
        // table23
        // 
        table23.BorderDashStyle = (BorderDashStyle)IntConstantProvider(6);
        // table23 sets a dash style and borders of its own. row36 and row37 override both, so only
        // row35 keeps the table's values.
        table23.Borders = (BorderSide)IntConstantProvider(2);
        table23.KeepTogether = true;
        table23.LocationFloat = new PointFloat(ckzr(3), ckzr(3));
        table23.Name = StringResolver(212880);
        table23.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(8));
        // Three rows of weight ScaledValueProvider(161) split table23's ckzr(0) height into
        // thirds.
        table23.Rows.AddRange(new XRTableRow[] { row35, row36, row37 });
        table23.SizeF = new SizeF(ckzr(16), ckzr(0));
        table23.StylePriority.UseBorderDashStyle = false;
        table23.StylePriority.UseBorders = false;
        table23.StylePriority.UseFont = false;
        table23.StylePriority.UseTextAlignment = false;
        table23.TextAlignment = (TextAlignment)IntConstantProvider(89);
        // 
        // row35
        // 
        row35.BorderWidth = ckzr(155);
        // row35 alone sets BorderWidth, ckzr(155), with UseBorderWidth off so that it replaces the
        // inherited width for this row.
        row35.Cells.AddRange(new XRTableCell[] { cell138, cell139, cell140, cell141, cell142, cell143, cell144 });
        row35.Name = StringResolver(212563);
        row35.StylePriority.UseBorderWidth = false;
        row35.StylePriority.UseFont = false;
        row35.Weight = ScaledValueProvider(161);
        // 
        // cell138
        // 
        cell138.BackColor = InstanceHolder0952.GetTitleBackColor();
        // The first cell of each table23 row is a caption with (3, 2) padding and alignment 33;
        // the other cells are values with (2, 4) padding.
        cell138.Multiline = true;
        cell138.Name = StringResolver(212639);
        cell138.Padding = new PaddingInfo(IntConstantProvider(3), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell138.StylePriority.UseBackColor = false;
        cell138.StylePriority.UseFont = false;
        cell138.StylePriority.UsePadding = false;
        cell138.StylePriority.UseTextAlignment = false;
        cell138.Text = StringResolver(209103);
        cell138.TextAlignment = (TextAlignment)IntConstantProvider(33);
        // cell138, cell145 and cell152 share weight ScaledValueProvider(1026), so the caption
        // column has one width in all three rows.
        cell138.Weight = ScaledValueProvider(1026);
        // 
        // cell139
        // 
        cell139.BackColor = InstanceHolder0952.GetTitleBackColor();
        // cell139's text expression, StringResolver(210251), is also cell153's in row37.
        cell139.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451)),
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(210251))});
        cell139.Name = StringResolver(210385);
        cell139.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(4), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell139.StylePriority.UseBackColor = false;
        cell139.StylePriority.UseFont = false;
        cell139.StylePriority.UsePadding = false;
        cell139.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell139.Weight = ScaledValueProvider(1027);
        // 
        // cell140
        // 
        cell140.BackColor = InstanceHolder0952.GetTitleBackColor();
        // cell140, cell142, cell146, cell147, cell148, cell154 and cell156 get no Text, binding or
        // handler in this method, so nothing here gives them content.
        cell140.Name = StringResolver(210005);
        cell140.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(4), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell140.StylePriority.UseBackColor = false;
        cell140.StylePriority.UseFont = false;
        cell140.StylePriority.UsePadding = false;
        cell140.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell140.Weight = ScaledValueProvider(1028);
        // 
        // cell141
        // 
        cell141.BackColor = InstanceHolder0952.GetTitleBackColor();
        // StringResolver(207123) is also cell155's text expression in row37.
        cell141.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451)),
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(207123))});
        cell141.Name = StringResolver(207228);
        cell141.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(4), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell141.StylePriority.UseBackColor = false;
        cell141.StylePriority.UseFont = false;
        cell141.StylePriority.UsePadding = false;
        cell141.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell141.Weight = ScaledValueProvider(1029);
        // 
        // cell142
        // 
        cell142.BackColor = InstanceHolder0952.GetTitleBackColor();
        cell142.Name = StringResolver(207309);
        cell142.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(4), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell142.StylePriority.UseBackColor = false;
        cell142.StylePriority.UseFont = false;
        cell142.StylePriority.UsePadding = false;
        cell142.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell142.Weight = ScaledValueProvider(1030);
        // 
        // cell143
        // 
        cell143.BackColor = InstanceHolder0952.GetTitleBackColor();
        cell143.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451)),
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(208213))});
        cell143.Name = StringResolver(208352);
        cell143.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(4), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell143.StylePriority.UseBackColor = false;
        cell143.StylePriority.UseFont = false;
        cell143.StylePriority.UsePadding = false;
        cell143.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell143.Weight = ScaledValueProvider(1031);
        // 
        // cell144
        // 
        cell144.BackColor = InstanceHolder0952.GetTitleBackColor();
        cell144.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451)),
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(206737))});
        cell144.Name = StringResolver(204777);
        cell144.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(4), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell144.StylePriority.UseBackColor = false;
        cell144.StylePriority.UseFont = false;
        cell144.StylePriority.UsePadding = false;
        cell144.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell144.Weight = ScaledValueProvider(1032);
        // 
        // row36
        // 
        row36.BorderDashStyle = (BorderDashStyle)IntConstantProvider(0);
        // row36 uses border value 16, like most rows in this report, and row37 uses 17, the value
        // of table19's last row.
        row36.Borders = (BorderSide)IntConstantProvider(16);
        row36.Cells.AddRange(new XRTableCell[] { cell145, cell146, cell147, cell148, cell149, cell150, cell151 });
        row36.Name = StringResolver(204410);
        row36.StylePriority.UseBorderDashStyle = false;
        row36.StylePriority.UseBorders = false;
        row36.StylePriority.UseFont = false;
        row36.Weight = ScaledValueProvider(161);
        // 
        // cell145
        // 
        cell145.BackColor = InstanceHolder0952.GetTitleBackColor();
        cell145.Multiline = true;
        cell145.Name = StringResolver(204501);
        cell145.Padding = new PaddingInfo(IntConstantProvider(3), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell145.StylePriority.UseBackColor = false;
        cell145.StylePriority.UseFont = false;
        cell145.StylePriority.UsePadding = false;
        cell145.StylePriority.UseTextAlignment = false;
        cell145.Text = StringResolver(204513);
        cell145.TextAlignment = (TextAlignment)IntConstantProvider(33);
        cell145.Weight = ScaledValueProvider(1026);
        // 
        // cell146
        // 
        cell146.BackColor = InstanceHolder0952.GetTitleBackColor();
        cell146.Name = StringResolver(201647);
        cell146.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(4), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell146.StylePriority.UseBackColor = false;
        cell146.StylePriority.UseFont = false;
        cell146.StylePriority.UsePadding = false;
        cell146.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell146.Weight = ScaledValueProvider(1027);
        // 
        // cell147
        // 
        cell147.BackColor = InstanceHolder0952.GetTitleBackColor();
        cell147.Name = StringResolver(201220);
        cell147.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(4), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell147.StylePriority.UseBackColor = false;
        cell147.StylePriority.UseFont = false;
        cell147.StylePriority.UsePadding = false;
        cell147.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell147.Weight = ScaledValueProvider(1028);
        // 
        // cell148
        // 
        cell148.BackColor = InstanceHolder0952.GetTitleBackColor();
        cell148.Name = StringResolver(199564);
        cell148.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(4), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell148.StylePriority.UseBackColor = false;
        cell148.StylePriority.UseFont = false;
        cell148.StylePriority.UsePadding = false;
        cell148.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell148.Weight = ScaledValueProvider(1029);
        // 
        // cell149
        // 
        cell149.BackColor = InstanceHolder0952.GetTitleBackColor();
        cell149.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(199336))});
        cell149.Name = StringResolver(197909);
        cell149.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(4), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell149.StylePriority.UseBackColor = false;
        cell149.StylePriority.UseFont = false;
        cell149.StylePriority.UsePadding = false;
        cell149.TextFormatString = StringResolver(192226);
        cell149.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell149.Weight = ScaledValueProvider(1030);
        // 
        // cell150
        // 
        cell150.BackColor = InstanceHolder0952.GetTitleBackColor();
        cell150.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451)),
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(198409))});
        cell150.Name = StringResolver(198511);
        cell150.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(4), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell150.StylePriority.UseBackColor = false;
        cell150.StylePriority.UseFont = false;
        cell150.StylePriority.UsePadding = false;
        cell150.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell150.Weight = ScaledValueProvider(1031);
        // 
        // cell151
        // 
        cell151.BackColor = InstanceHolder0952.GetTitleBackColor();
        cell151.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451)),
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(225838))});
        cell151.Name = StringResolver(223562);
        cell151.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(4), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell151.StylePriority.UseBackColor = false;
        cell151.StylePriority.UseFont = false;
        cell151.StylePriority.UsePadding = false;
        cell151.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell151.Weight = ScaledValueProvider(1032);
        // 
        // row37
        // 
        row37.BorderDashStyle = (BorderDashStyle)IntConstantProvider(0);
        row37.Borders = (BorderSide)IntConstantProvider(17);
        // row37's weights run 1026, 1027, 1033, 1034, 1030, 1031, 1032. Its third and fourth cells
        // use 1033 and 1034 where rows 35 and 36 use 1028 and 1029, so those two inner edges move
        // independently of the rows above.
        row37.Cells.AddRange(new XRTableCell[] { cell152, cell153, cell154, cell155, cell156, cell157, cell158 });
        row37.Name = StringResolver(223240);
        row37.StylePriority.UseBorderDashStyle = false;
        row37.StylePriority.UseBorders = false;
        row37.StylePriority.UseFont = false;
        row37.Weight = ScaledValueProvider(161);
        // 
        // cell152
        // 
        cell152.BackColor = InstanceHolder1022.HighlightBackColor();
        // Every cell of row37 takes InstanceHolder1022.HighlightBackColor instead of the title
        // colour used in rows 35 and 36.
        cell152.KeepTogether = true;
        cell152.Name = StringResolver(223319);
        cell152.Padding = new PaddingInfo(IntConstantProvider(3), IntConstantProvider(2), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell152.StylePriority.UseBackColor = false;
        cell152.StylePriority.UseFont = false;
        cell152.StylePriority.UsePadding = false;
        cell152.StylePriority.UseTextAlignment = false;
        // cell152's caption, StringResolver(77171), is the same text as cell10 and as the first
        // sub-column of each pair in table3 and table12.
        cell152.Text = StringResolver(77171);
        cell152.TextAlignment = (TextAlignment)IntConstantProvider(33);
        cell152.Weight = ScaledValueProvider(1026);
        // 
        // cell153
        // 
        cell153.BackColor = InstanceHolder1022.HighlightBackColor();
        cell153.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451)),
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(210251))});
        cell153.KeepTogether = true;
        cell153.Name = StringResolver(223841);
        cell153.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(4), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell153.StylePriority.UseBackColor = false;
        cell153.StylePriority.UseFont = false;
        cell153.StylePriority.UsePadding = false;
        cell153.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell153.Weight = ScaledValueProvider(1027);
        // 
        // cell154
        // 
        cell154.BackColor = InstanceHolder1022.HighlightBackColor();
        cell154.KeepTogether = true;
        cell154.Name = StringResolver(223942);
        cell154.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(4), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell154.StylePriority.UseBackColor = false;
        cell154.StylePriority.UseFont = false;
        cell154.StylePriority.UsePadding = false;
        // cell154 reuses cell44's format string, so changing that string changes both.
        cell154.TextFormatString = StringResolver(79980);
        cell154.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell154.Weight = ScaledValueProvider(1033);
        // 
        // cell155
        // 
        cell155.BackColor = InstanceHolder1022.HighlightBackColor();
        cell155.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451)),
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(207123))});
        cell155.Name = StringResolver(224730);
        cell155.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(4), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell155.StylePriority.UseBackColor = false;
        cell155.StylePriority.UseFont = false;
        cell155.StylePriority.UsePadding = false;
        cell155.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell155.Weight = ScaledValueProvider(1034);
        // 
        // cell156
        // 
        cell156.BackColor = InstanceHolder1022.HighlightBackColor();
        cell156.Name = StringResolver(225177);
        cell156.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(4), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell156.StylePriority.UseBackColor = false;
        cell156.StylePriority.UseFont = false;
        cell156.StylePriority.UsePadding = false;
        cell156.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell156.Weight = ScaledValueProvider(1030);
        // 
        // cell157
        // 
        cell157.BackColor = InstanceHolder1022.HighlightBackColor();
        cell157.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451)),
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(220879))});
        cell157.Name = StringResolver(217464);
        cell157.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(4), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell157.StylePriority.UseBackColor = false;
        cell157.StylePriority.UseFont = false;
        cell157.StylePriority.UsePadding = false;
        cell157.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell157.Weight = ScaledValueProvider(1031);
        // 
        // cell158
        // 
        cell158.BackColor = InstanceHolder1022.HighlightBackColor();
        cell158.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(32913), StringResolver(33437), StringResolver(33451)),
            new ExpressionBinding(StringResolver(32913), StringResolver(32905), StringResolver(217135))});
        cell158.Name = StringResolver(217256);
        cell158.Padding = new PaddingInfo(IntConstantProvider(2), IntConstantProvider(4), IntConstantProvider(0), IntConstantProvider(0), ckzr(4));
        cell158.StylePriority.UseBackColor = false;
        cell158.StylePriority.UseFont = false;
        cell158.StylePriority.UsePadding = false;
        cell158.TextTrimming = (StringTrimming)IntConstantProvider(5);
        cell158.Weight = ScaledValueProvider(1032);
        // 
        // parameter2
        // 
        parameter2.Description = StringResolver(217979);
        // parameter2 has the same settings as parameter1 apart from its name and description.
        parameter2.MultiValue = false;
        parameter2.Name = StringResolver(218421);
        parameter2.Visible = false;
        // 
        // VoyageSummaryReport
        // 
        this.Bands.AddRange(new Band[] { topMarginBand, bottomMarginBand, Detail, voyageDetailReport, detailReport1, Port, detailReport2, detailReport4 });
        // ComponentStorage keeps the data source with the report, so it is saved and loaded along
        // with the layout.
        this.ComponentStorage.AddRange(new IComponent[] { voyageDataSource });
        // The root DataSource drives the root detail band. The nested reports share this same
        // instance.
        this.DataSource = voyageDataSource;
        // The report-wide font uses the caption family and size ckzr(9) without a style argument,
        // so it has the regular style; controls that set no font of their own take it.
        this.Font = new DXFont(StringResolver(16819), ckzr(9));
        // Landscape swaps the page width and height, and every control width above is laid out for
        // that orientation.
        this.Landscape = true;
        // DXMargins takes left, right, top and bottom, and all four use ckzr(15), the height given
        // to both margin bands.
        this.Margins = new DXMargins(ckzr(15), ckzr(15), ckzr(15), ckzr(15));
        // PageHeight and PageWidth are set next to PaperKind, all three from IntConstantProvider;
        // change them together so the stated size and the paper kind agree.
        this.PageHeight = IntConstantProvider(92);
        this.PageWidth = IntConstantProvider(91);
        this.PaperKind = (System.Drawing.Printing.PaperKind)IntConstantProvider(61);
        // Each parameter must also be in Parameters below for its layout item to show in the
        // panel.
        this.ParameterPanelLayoutItems.AddRange(new ParameterPanelLayoutItem[] {
            new ParameterLayoutItem(parameter1, (DevExpress.XtraReports.Parameters.Orientation)IntConstantProvider(0)),
            new ParameterLayoutItem(parameter2, (DevExpress.XtraReports.Parameters.Orientation)IntConstantProvider(0))});
        this.Parameters.AddRange(new Parameter[] { parameter1, parameter2 });
        // Alignment 33 is the report default, which controls inherit when they keep
        // UseTextAlignment on and nothing nearer sets an alignment.
        this.TextAlignment = (TextAlignment)IntConstantProvider(33);
        // Version records the designer format; leave it unchanged unless the layout is saved
        // again.
        this.Version = StringResolver(218491);
        ((ISupportInitialize)table1).EndInit();
        ((ISupportInitialize)voyageDataSource).EndInit();
        ((ISupportInitialize)table9).EndInit();
        ((ISupportInitialize)table8).EndInit();
        ((ISupportInitialize)table4).EndInit();
        ((ISupportInitialize)table3).EndInit();
        ((ISupportInitialize)table2).EndInit();
        ((ISupportInitialize)table7).EndInit();
        ((ISupportInitialize)table5).EndInit();
        ((ISupportInitialize)table14).EndInit();
        ((ISupportInitialize)table13).EndInit();
        ((ISupportInitialize)table11).EndInit();
        ((ISupportInitialize)table12).EndInit();
        ((ISupportInitialize)table10).EndInit();
        ((ISupportInitialize)table15).EndInit();
        ((ISupportInitialize)table6).EndInit();
        ((ISupportInitialize)table18).EndInit();
        ((ISupportInitialize)table19).EndInit();
        ((ISupportInitialize)table17).EndInit();
        ((ISupportInitialize)table16).EndInit();
        ((ISupportInitialize)table20).EndInit();
        ((ISupportInitialize)table22).EndInit();
        ((ISupportInitialize)table21).EndInit();
        ((ISupportInitialize)table23).EndInit();
        ((ISupportInitialize)this).EndInit();
    }
}
