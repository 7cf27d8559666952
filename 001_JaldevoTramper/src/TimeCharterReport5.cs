public partial class TimeCharterReport5 : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport
{
    #region Fields
    /// <summary>
    /// Holds a flag that starts as false, since C# gives every bool field that default. No property
    /// exposes it, so only members of this partial class can change it.
    /// </summary>
    private bool SkipEmptyRows;
    /// <summary>
    /// Starts as false like the flag above it. It is kept apart from that flag, so each one can be
    /// set alone and any mix of the two is possible.
    /// </summary>
    private bool SkipZeroRows;
    /// <summary>
    /// Holds the time-charter view model for the report. It is null until it is assigned, so any
    /// code that reads its members before then must first check it or be sure it has been set.
    /// </summary>
    private Jaldevo.Tramper.ViewModel.Estimation.TimeCharterVM timeCharter;
    /// <summary>
    /// Backing store for SheetPage. It starts at zero and takes whatever int the setter is given,
    /// including negative values, because the property does no range check.
    /// </summary>
    private int sheetPage;
    /// <summary>
    /// Backing store for Company. It is null until set, and the setter stores the value exactly as
    /// given, with no trimming and no empty-string check.
    /// </summary>
    private string company;
    #endregion

    /// <summary>
    /// Container for the report's components. It stays null unless something assigns it, so any
    /// code that uses it must allow for null.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// The top and bottom margin bands cover the page's margin areas. Anything placed in them
    /// repeats on every printed page, not once per record.
    /// </summary>
    private DevExpress.XtraReports.UI.TopMarginBand topMarginBand;
    private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand;
    /// <summary>
    /// In XtraReports, the main detail band prints once for each record in the report's data
    /// source, or only once if no data source is bound. Controls placed here therefore repeat per
    /// record.
    /// </summary>
    private DevExpress.XtraReports.UI.DetailBand Detail;
    private DevExpress.XtraReports.UI.XRLabel label1;
    /// <summary>
    /// A DetailReportBand has its own data member and its own bands. Its detail content repeats
    /// once for each row of that member, separately from the main Detail band. The detailReport1 to
    /// detailReport3 fields below are of the same kind.
    /// </summary>
    private DevExpress.XtraReports.UI.DetailReportBand MultiDuration;
    private DevExpress.XtraReports.UI.DetailBand detailBand1;
    private DevExpress.XtraReports.UI.DetailReportBand detailReport1;
    private DevExpress.XtraReports.UI.DetailBand detailBand2;
    private DevExpress.XtraReports.UI.DetailReportBand detailReport2;
    private DevExpress.XtraReports.UI.DetailBand detailBand3;
    private DevExpress.XtraReports.UI.DetailReportBand detailReport3;
    private DevExpress.XtraReports.UI.DetailBand detailBand4;
    private DevExpress.XtraReports.UI.XRLabel label2;
    private DevExpress.XtraReports.UI.XRLabel label3;
    private DevExpress.XtraReports.UI.XRLabel label4;
    private DevExpress.XtraReports.UI.XRLabel label5;
    private DevExpress.XtraReports.UI.XRLabel label6;
    private DevExpress.XtraReports.UI.XRLabel label7;
    private DevExpress.XtraReports.UI.XRLabel label8;
    private DevExpress.XtraReports.UI.XRLabel label9;
    private DevExpress.XtraReports.UI.XRLabel label10;
    private DevExpress.XtraReports.UI.XRLabel label11;
    private DevExpress.XtraReports.UI.XRLabel label12;
    private DevExpress.XtraReports.UI.XRLabel label13;
    private DevExpress.XtraReports.UI.XRLabel label14;
    private DevExpress.XtraReports.UI.XRLabel label15;
    private DevExpress.XtraReports.UI.XRLabel label16;
    private DevExpress.XtraReports.UI.XRLabel label17;
    private DevExpress.XtraReports.UI.XRLabel label18;
    private DevExpress.XtraReports.UI.XRLabel label19;
    private DevExpress.XtraReports.UI.XRLabel label20;
    private DevExpress.XtraReports.UI.XRLabel label21;
    private DevExpress.XtraReports.UI.XRLabel label22;
    private DevExpress.XtraReports.UI.XRLabel label23;
    private DevExpress.XtraReports.UI.XRLabel label24;
    private DevExpress.XtraReports.UI.XRLabel label25;
    private DevExpress.XtraReports.UI.XRLabel label26;
    private DevExpress.XtraReports.UI.XRLabel label27;
    private DevExpress.XtraReports.UI.XRLabel label28;
    private DevExpress.XtraReports.UI.XRLabel label29;
    private DevExpress.XtraReports.UI.XRLabel label30;
    private DevExpress.XtraReports.UI.XRLabel label31;
    private DevExpress.XtraReports.UI.XRLabel label32;
    private DevExpress.XtraReports.UI.XRLabel label33;
    private DevExpress.XtraReports.UI.XRLabel label34;
    /// <summary>
    /// XRPageInfo prints page information, such as the page number, that the engine works out while
    /// it builds the document. Its value cannot be set from data.
    /// </summary>
    private DevExpress.XtraReports.UI.XRPageInfo pageInfo1;
    private DevExpress.XtraReports.UI.XRLabel label35;
    private DevExpress.XtraReports.UI.XRLabel label36;
    private DevExpress.XtraReports.UI.XRLabel label37;
    private DevExpress.XtraReports.UI.XRLabel label38;
    private DevExpress.XtraReports.UI.XRLabel label39;
    private DevExpress.XtraReports.UI.XRLabel label40;
    private DevExpress.XtraReports.UI.XRLabel label41;
    private DevExpress.XtraReports.UI.XRLabel label42;
    /// <summary>
    /// Each table field has XRTableRow and XRTableCell fields in the table, row, cell nesting that
    /// the declaration order follows. In XtraReports the cells of a row share that row's width, so
    /// widening one cell narrows the cells next to it.
    /// </summary>
    private DevExpress.XtraReports.UI.XRTable table1;
    private DevExpress.XtraReports.UI.XRTableRow row1;
    private DevExpress.XtraReports.UI.XRTableCell cell1;
    private DevExpress.XtraReports.UI.XRTableCell cell2;
    private DevExpress.XtraReports.UI.XRTableCell cell3;
    private DevExpress.XtraReports.UI.XRTableCell cell4;
    private DevExpress.XtraReports.UI.XRTableRow row2;
    private DevExpress.XtraReports.UI.XRTableCell cell5;
    private DevExpress.XtraReports.UI.XRTableCell cell6;
    private DevExpress.XtraReports.UI.XRTableCell cell7;
    private DevExpress.XtraReports.UI.XRTableCell cell8;
    private DevExpress.XtraReports.UI.XRTable table2;
    private DevExpress.XtraReports.UI.XRTableRow row3;
    private DevExpress.XtraReports.UI.XRTableCell cell9;
    private DevExpress.XtraReports.UI.XRTableCell cell10;
    private DevExpress.XtraReports.UI.XRTableCell cell11;
    private DevExpress.XtraReports.UI.XRTableCell cell12;
    private DevExpress.XtraReports.UI.XRTableRow row4;
    private DevExpress.XtraReports.UI.XRTableCell cell13;
    private DevExpress.XtraReports.UI.XRTableCell cell14;
    private DevExpress.XtraReports.UI.XRTableCell cell15;
    private DevExpress.XtraReports.UI.XRTableCell cell16;
    private DevExpress.XtraReports.UI.XRTable table3;
    private DevExpress.XtraReports.UI.XRTableRow row5;
    private DevExpress.XtraReports.UI.XRTableCell cell17;
    private DevExpress.XtraReports.UI.XRTableCell cell18;
    private DevExpress.XtraReports.UI.XRTableCell cell19;
    private DevExpress.XtraReports.UI.XRTableCell cell20;
    private DevExpress.XtraReports.UI.XRTableCell cell21;
    private DevExpress.XtraReports.UI.XRTableRow row6;
    private DevExpress.XtraReports.UI.XRTableCell cell22;
    private DevExpress.XtraReports.UI.XRTableCell cell23;
    private DevExpress.XtraReports.UI.XRTableCell cell24;
    private DevExpress.XtraReports.UI.XRTableCell cell25;
    private DevExpress.XtraReports.UI.XRTableCell cell26;
    private DevExpress.XtraReports.UI.XRTable table4;
    private DevExpress.XtraReports.UI.XRTableRow row7;
    private DevExpress.XtraReports.UI.XRTableCell cell27;
    private DevExpress.XtraReports.UI.XRTableCell cell28;
    private DevExpress.XtraReports.UI.XRTableCell cell29;
    private DevExpress.XtraReports.UI.XRTableCell cell30;
    private DevExpress.XtraReports.UI.XRTableCell cell31;
    private DevExpress.XtraReports.UI.XRTableRow row8;
    private DevExpress.XtraReports.UI.XRTableCell cell32;
    private DevExpress.XtraReports.UI.XRTableCell cell33;
    private DevExpress.XtraReports.UI.XRTableCell cell34;
    private DevExpress.XtraReports.UI.XRTableCell cell35;
    private DevExpress.XtraReports.UI.XRTableCell cell36;
    private DevExpress.XtraReports.UI.XRTable table5;
    private DevExpress.XtraReports.UI.XRTableRow row9;
    private DevExpress.XtraReports.UI.XRTableCell cell37;
    private DevExpress.XtraReports.UI.XRTableCell cell38;
    private DevExpress.XtraReports.UI.XRTableCell cell39;
    private DevExpress.XtraReports.UI.XRTableRow row10;
    private DevExpress.XtraReports.UI.XRTableCell cell40;
    private DevExpress.XtraReports.UI.XRTableCell cell41;
    private DevExpress.XtraReports.UI.XRTableCell cell42;
    private DevExpress.XtraReports.UI.XRLabel label43;
    private DevExpress.XtraReports.UI.XRTable table6;
    private DevExpress.XtraReports.UI.XRTableRow row11;
    private DevExpress.XtraReports.UI.XRTableCell cell43;
    private DevExpress.XtraReports.UI.XRTableCell cell44;
    private DevExpress.XtraReports.UI.XRTableCell cell45;
    private DevExpress.XtraReports.UI.XRTableRow row12;
    private DevExpress.XtraReports.UI.XRTableCell cell46;
    private DevExpress.XtraReports.UI.XRTableCell cell47;
    private DevExpress.XtraReports.UI.XRTableCell cell48;
    private DevExpress.XtraReports.UI.XRTable table7;
    private DevExpress.XtraReports.UI.XRTableRow row13;
    private DevExpress.XtraReports.UI.XRTableCell cell49;
    private DevExpress.XtraReports.UI.XRTableCell cell50;
    private DevExpress.XtraReports.UI.XRTableCell cell51;
    private DevExpress.XtraReports.UI.XRTableCell cell52;
    private DevExpress.XtraReports.UI.XRTableCell cell53;
    private DevExpress.XtraReports.UI.XRTableRow row14;
    private DevExpress.XtraReports.UI.XRTableCell cell54;
    private DevExpress.XtraReports.UI.XRTableCell cell55;
    private DevExpress.XtraReports.UI.XRTableCell cell56;
    private DevExpress.XtraReports.UI.XRTableCell cell57;
    private DevExpress.XtraReports.UI.XRTableCell cell58;
    /// <summary>
    /// In XtraReports, a ReportHeaderBand prints once at the start of its report level and a
    /// ReportFooterBand once at the end. Totals or summaries placed here therefore appear once per
    /// level, not once per row.
    /// </summary>
    private DevExpress.XtraReports.UI.ReportHeaderBand reportHeader1;
    private DevExpress.XtraReports.UI.ReportFooterBand reportFooter1;
    /// <summary>
    /// These labels have descriptive names, unlike the numbered ones around them. Renaming one
    /// means changing every place in this partial class that refers to it.
    /// </summary>
    private DevExpress.XtraReports.UI.XRLabel DurationCaption;
    private DevExpress.XtraReports.UI.XRLabel label45;
    private DevExpress.XtraReports.UI.XRLabel HireRateCaption;
    private DevExpress.XtraReports.UI.XRLabel label47;
    private DevExpress.XtraReports.UI.XRLabel BunkerCaption;
    private DevExpress.XtraReports.UI.XRLabel BunkerValue;
    private DevExpress.XtraReports.UI.XRLabel label50;
    private DevExpress.XtraReports.UI.XRLabel label51;
    private DevExpress.XtraReports.UI.XRLabel label52;
    private DevExpress.XtraReports.UI.XRLabel label53;
    private DevExpress.XtraReports.UI.XRLabel label54;
    private DevExpress.XtraReports.UI.XRLabel PeriodValue;
    private DevExpress.XtraReports.UI.XRLabel label56;
    private DevExpress.XtraReports.UI.XRLabel label57;
    private DevExpress.XtraReports.UI.XRLabel label58;
    private DevExpress.XtraReports.UI.XRLabel label59;
    private DevExpress.XtraReports.UI.XRLabel OwnerLabel;
    private DevExpress.XtraReports.UI.XRLabel DurationUnitLabel;
    private DevExpress.XtraReports.UI.XRLabel CurrencyLabel;
    /// <summary>
    /// ObjectDataSource binds report controls to .NET objects or their types. Each detail report
    /// level can point at a different source, so the two sources can feed different bands.
    /// </summary>
    private DevExpress.DataAccess.ObjectBinding.ObjectDataSource dataSource1;
    private DevExpress.DataAccess.ObjectBinding.ObjectDataSource dataSource2;
    private DevExpress.XtraReports.UI.XRLabel label63;
    private DevExpress.XtraReports.UI.XRLabel FreightValue;
    private DevExpress.XtraReports.UI.XRLabel label65;
    private DevExpress.XtraReports.UI.XRLabel label66;
    private DevExpress.XtraReports.UI.XRLabel label67;
    private DevExpress.XtraReports.UI.XRLabel label68;
    private DevExpress.XtraReports.UI.XRLabel label69;
    private DevExpress.XtraReports.UI.XRLabel VesselValue;
    private DevExpress.XtraReports.UI.XRLabel label71;
    private DevExpress.XtraReports.UI.XRLabel PortValue;
    private DevExpress.XtraReports.UI.XRLabel label73;
    private DevExpress.XtraReports.UI.XRLabel DateValue;
    private DevExpress.XtraReports.UI.XRLabel NoteLabel;
    /// <summary>
    /// XRLine draws a straight line within its own bounds. Moving or resizing the line changes
    /// where the rule appears between the sections next to it.
    /// </summary>
    private DevExpress.XtraReports.UI.XRLine line1;
    private DevExpress.XtraReports.UI.XRLine line2;
    /// <summary>
    /// A report level can hold only one ReportHeaderBand and one ReportFooterBand. So if this
    /// second header and footer pair is in use alongside the first, each pair must sit in a
    /// different detail report level.
    /// </summary>
    private DevExpress.XtraReports.UI.ReportHeaderBand reportHeader2;
    private DevExpress.XtraReports.UI.ReportFooterBand reportFooter2;
    private DevExpress.XtraReports.UI.XRLabel label76;
    /// <summary>
    /// Each row of this table and the two tables after it has eleven cells. Because the counts
    /// match, the columns can line up across the three tables when the tables have the same width.
    /// </summary>
    private DevExpress.XtraReports.UI.XRTable table8;
    private DevExpress.XtraReports.UI.XRTableRow row15;
    private DevExpress.XtraReports.UI.XRTableCell cell59;
    private DevExpress.XtraReports.UI.XRTableCell cell60;
    private DevExpress.XtraReports.UI.XRTableCell cell61;
    private DevExpress.XtraReports.UI.XRTableCell cell62;
    private DevExpress.XtraReports.UI.XRTableCell cell63;
    private DevExpress.XtraReports.UI.XRTableCell cell64;
    private DevExpress.XtraReports.UI.XRTableCell cell65;
    private DevExpress.XtraReports.UI.XRTableCell cell66;
    private DevExpress.XtraReports.UI.XRTableCell cell67;
    private DevExpress.XtraReports.UI.XRTableCell cell68;
    private DevExpress.XtraReports.UI.XRTableCell cell69;
    private DevExpress.XtraReports.UI.XRLabel label77;
    private DevExpress.XtraReports.UI.XRTable table9;
    private DevExpress.XtraReports.UI.XRTableRow row16;
    private DevExpress.XtraReports.UI.XRTableCell cell70;
    private DevExpress.XtraReports.UI.XRTableCell cell71;
    private DevExpress.XtraReports.UI.XRTableCell cell72;
    private DevExpress.XtraReports.UI.XRTableCell cell73;
    private DevExpress.XtraReports.UI.XRTableCell cell74;
    private DevExpress.XtraReports.UI.XRTableCell cell75;
    private DevExpress.XtraReports.UI.XRTableCell cell76;
    private DevExpress.XtraReports.UI.XRTableCell cell77;
    private DevExpress.XtraReports.UI.XRTableCell cell78;
    private DevExpress.XtraReports.UI.XRTableCell cell79;
    private DevExpress.XtraReports.UI.XRTableCell cell80;
    private DevExpress.XtraReports.UI.XRTable table10;
    private DevExpress.XtraReports.UI.XRTableRow row17;
    private DevExpress.XtraReports.UI.XRTableCell cell81;
    private DevExpress.XtraReports.UI.XRTableCell cell82;
    private DevExpress.XtraReports.UI.XRTableCell cell83;
    private DevExpress.XtraReports.UI.XRTableCell cell84;
    private DevExpress.XtraReports.UI.XRTableCell cell85;
    private DevExpress.XtraReports.UI.XRTableCell cell86;
    private DevExpress.XtraReports.UI.XRTableCell cell87;
    private DevExpress.XtraReports.UI.XRTableCell cell88;
    private DevExpress.XtraReports.UI.XRTableCell cell89;
    private DevExpress.XtraReports.UI.XRTableCell cell90;
    private DevExpress.XtraReports.UI.XRTableCell cell91;
    private DevExpress.XtraReports.UI.XRLabel label78;
    private DevExpress.XtraReports.UI.XRLabel label79;
    private DevExpress.XtraReports.UI.XRLabel label80;
    /// <summary>
    /// This table has four rows of six cells each, and the next table has four rows of seven cells.
    /// In each table the rows keep the same cell count, so every column lines up from row to row.
    /// </summary>
    private DevExpress.XtraReports.UI.XRTable table11;
    private DevExpress.XtraReports.UI.XRTableRow row18;
    private DevExpress.XtraReports.UI.XRTableCell cell92;
    private DevExpress.XtraReports.UI.XRTableCell cell93;
    private DevExpress.XtraReports.UI.XRTableCell cell94;
    private DevExpress.XtraReports.UI.XRTableCell cell95;
    private DevExpress.XtraReports.UI.XRTableCell cell96;
    private DevExpress.XtraReports.UI.XRTableCell cell97;
    private DevExpress.XtraReports.UI.XRTableRow row19;
    private DevExpress.XtraReports.UI.XRTableCell cell98;
    private DevExpress.XtraReports.UI.XRTableCell cell99;
    private DevExpress.XtraReports.UI.XRTableCell cell100;
    private DevExpress.XtraReports.UI.XRTableCell cell101;
    private DevExpress.XtraReports.UI.XRTableCell cell102;
    private DevExpress.XtraReports.UI.XRTableCell cell103;
    private DevExpress.XtraReports.UI.XRTableRow row20;
    private DevExpress.XtraReports.UI.XRTableCell cell104;
    private DevExpress.XtraReports.UI.XRTableCell cell105;
    private DevExpress.XtraReports.UI.XRTableCell cell106;
    private DevExpress.XtraReports.UI.XRTableCell cell107;
    private DevExpress.XtraReports.UI.XRTableCell cell108;
    private DevExpress.XtraReports.UI.XRTableCell cell109;
    private DevExpress.XtraReports.UI.XRTableRow row21;
    private DevExpress.XtraReports.UI.XRTableCell cell110;
    private DevExpress.XtraReports.UI.XRTableCell cell111;
    private DevExpress.XtraReports.UI.XRTableCell cell112;
    private DevExpress.XtraReports.UI.XRTableCell cell113;
    private DevExpress.XtraReports.UI.XRTableCell cell114;
    private DevExpress.XtraReports.UI.XRTableCell cell115;
    private DevExpress.XtraReports.UI.XRLabel label81;
    private DevExpress.XtraReports.UI.XRLabel label82;
    private DevExpress.XtraReports.UI.XRTable table12;
    private DevExpress.XtraReports.UI.XRTableRow row22;
    private DevExpress.XtraReports.UI.XRTableCell cell116;
    private DevExpress.XtraReports.UI.XRTableCell cell117;
    private DevExpress.XtraReports.UI.XRTableCell cell118;
    private DevExpress.XtraReports.UI.XRTableCell cell119;
    private DevExpress.XtraReports.UI.XRTableCell cell120;
    private DevExpress.XtraReports.UI.XRTableCell cell121;
    private DevExpress.XtraReports.UI.XRTableCell cell122;
    private DevExpress.XtraReports.UI.XRTableRow row23;
    private DevExpress.XtraReports.UI.XRTableCell cell123;
    private DevExpress.XtraReports.UI.XRTableCell cell124;
    private DevExpress.XtraReports.UI.XRTableCell cell125;
    private DevExpress.XtraReports.UI.XRTableCell cell126;
    private DevExpress.XtraReports.UI.XRTableCell cell127;
    private DevExpress.XtraReports.UI.XRTableCell cell128;
    private DevExpress.XtraReports.UI.XRTableCell cell129;
    private DevExpress.XtraReports.UI.XRTableRow row24;
    private DevExpress.XtraReports.UI.XRTableCell cell130;
    private DevExpress.XtraReports.UI.XRTableCell cell131;
    private DevExpress.XtraReports.UI.XRTableCell cell132;
    private DevExpress.XtraReports.UI.XRTableCell cell133;
    private DevExpress.XtraReports.UI.XRTableCell cell134;
    private DevExpress.XtraReports.UI.XRTableCell cell135;
    private DevExpress.XtraReports.UI.XRTableCell cell136;
    private DevExpress.XtraReports.UI.XRTableRow row25;
    private DevExpress.XtraReports.UI.XRTableCell cell137;
    private DevExpress.XtraReports.UI.XRTableCell cell138;
    private DevExpress.XtraReports.UI.XRTableCell cell139;
    private DevExpress.XtraReports.UI.XRTableCell cell140;
    private DevExpress.XtraReports.UI.XRTableCell cell141;
    private DevExpress.XtraReports.UI.XRTableCell cell142;
    private DevExpress.XtraReports.UI.XRTableCell cell143;
    /// <summary>
    /// Six rows of four cells each. Like the other named controls, its name lets code in the class
    /// reach it directly, without searching the control tree.
    /// </summary>
    private DevExpress.XtraReports.UI.XRTable BunkerTable;
    private DevExpress.XtraReports.UI.XRTableRow row26;
    private DevExpress.XtraReports.UI.XRTableCell cell144;
    private DevExpress.XtraReports.UI.XRTableCell cell145;
    private DevExpress.XtraReports.UI.XRTableCell cell146;
    private DevExpress.XtraReports.UI.XRTableCell cell147;
    private DevExpress.XtraReports.UI.XRTableRow row27;
    private DevExpress.XtraReports.UI.XRTableCell cell148;
    private DevExpress.XtraReports.UI.XRTableCell cell149;
    private DevExpress.XtraReports.UI.XRTableCell cell150;
    private DevExpress.XtraReports.UI.XRTableCell cell151;
    private DevExpress.XtraReports.UI.XRTableRow row28;
    private DevExpress.XtraReports.UI.XRTableCell cell152;
    private DevExpress.XtraReports.UI.XRTableCell cell153;
    private DevExpress.XtraReports.UI.XRTableCell cell154;
    private DevExpress.XtraReports.UI.XRTableCell cell155;
    private DevExpress.XtraReports.UI.XRTableRow row29;
    private DevExpress.XtraReports.UI.XRTableCell cell156;
    private DevExpress.XtraReports.UI.XRTableCell cell157;
    private DevExpress.XtraReports.UI.XRTableCell cell158;
    private DevExpress.XtraReports.UI.XRTableCell cell159;
    private DevExpress.XtraReports.UI.XRTableRow row30;
    private DevExpress.XtraReports.UI.XRTableCell cell160;
    private DevExpress.XtraReports.UI.XRTableCell cell161;
    private DevExpress.XtraReports.UI.XRTableCell cell162;
    private DevExpress.XtraReports.UI.XRTableCell cell163;
    private DevExpress.XtraReports.UI.XRTableRow row31;
    private DevExpress.XtraReports.UI.XRTableCell cell164;
    private DevExpress.XtraReports.UI.XRTableCell cell165;
    private DevExpress.XtraReports.UI.XRTableCell cell166;
    private DevExpress.XtraReports.UI.XRTableCell cell167;
    private DevExpress.XtraReports.UI.XRLabel label83;
    private DevExpress.XtraReports.UI.XRLabel label84;
    private DevExpress.XtraReports.UI.XRLine line3;
    private DevExpress.XtraReports.UI.XRLabel label85;
    /// <summary>
    /// This table and the two after it each have ten rows of two cells. That layout suits caption
    /// and value pairs, with the lines between them acting as section rules.
    /// </summary>
    private DevExpress.XtraReports.UI.XRTable table14;
    private DevExpress.XtraReports.UI.XRTableRow row32;
    private DevExpress.XtraReports.UI.XRTableCell cell168;
    private DevExpress.XtraReports.UI.XRTableCell cell169;
    private DevExpress.XtraReports.UI.XRTableRow row33;
    private DevExpress.XtraReports.UI.XRTableCell cell170;
    private DevExpress.XtraReports.UI.XRTableCell cell171;
    private DevExpress.XtraReports.UI.XRTableRow row34;
    private DevExpress.XtraReports.UI.XRTableCell cell172;
    private DevExpress.XtraReports.UI.XRTableCell cell173;
    private DevExpress.XtraReports.UI.XRTableRow row35;
    private DevExpress.XtraReports.UI.XRTableCell cell174;
    private DevExpress.XtraReports.UI.XRTableCell cell175;
    private DevExpress.XtraReports.UI.XRTableRow row36;
    private DevExpress.XtraReports.UI.XRTableCell cell176;
    private DevExpress.XtraReports.UI.XRTableCell cell177;
    private DevExpress.XtraReports.UI.XRTableRow row37;
    private DevExpress.XtraReports.UI.XRTableCell cell178;
    private DevExpress.XtraReports.UI.XRTableCell cell179;
    private DevExpress.XtraReports.UI.XRTableRow row38;
    private DevExpress.XtraReports.UI.XRTableCell cell180;
    private DevExpress.XtraReports.UI.XRTableCell cell181;
    private DevExpress.XtraReports.UI.XRTableRow row39;
    private DevExpress.XtraReports.UI.XRTableCell cell182;
    private DevExpress.XtraReports.UI.XRTableCell cell183;
    private DevExpress.XtraReports.UI.XRTableRow row40;
    private DevExpress.XtraReports.UI.XRTableCell cell184;
    private DevExpress.XtraReports.UI.XRTableCell cell185;
    private DevExpress.XtraReports.UI.XRTableRow row41;
    private DevExpress.XtraReports.UI.XRTableCell cell186;
    private DevExpress.XtraReports.UI.XRTableCell cell187;
    private DevExpress.XtraReports.UI.XRLabel label86;
    private DevExpress.XtraReports.UI.XRLine line4;
    private DevExpress.XtraReports.UI.XRTable table15;
    private DevExpress.XtraReports.UI.XRTableRow row42;
    private DevExpress.XtraReports.UI.XRTableCell cell188;
    private DevExpress.XtraReports.UI.XRTableCell cell189;
    private DevExpress.XtraReports.UI.XRTableRow row43;
    private DevExpress.XtraReports.UI.XRTableCell cell190;
    private DevExpress.XtraReports.UI.XRTableCell cell191;
    private DevExpress.XtraReports.UI.XRTableRow row44;
    private DevExpress.XtraReports.UI.XRTableCell cell192;
    private DevExpress.XtraReports.UI.XRTableCell cell193;
    private DevExpress.XtraReports.UI.XRTableRow row45;
    private DevExpress.XtraReports.UI.XRTableCell cell194;
    private DevExpress.XtraReports.UI.XRTableCell cell195;
    private DevExpress.XtraReports.UI.XRTableRow row46;
    private DevExpress.XtraReports.UI.XRTableCell cell196;
    private DevExpress.XtraReports.UI.XRTableCell cell197;
    private DevExpress.XtraReports.UI.XRTableRow row47;
    private DevExpress.XtraReports.UI.XRTableCell cell198;
    private DevExpress.XtraReports.UI.XRTableCell cell199;
    private DevExpress.XtraReports.UI.XRTableRow row48;
    private DevExpress.XtraReports.UI.XRTableCell cell200;
    private DevExpress.XtraReports.UI.XRTableCell cell201;
    private DevExpress.XtraReports.UI.XRTableRow row49;
    private DevExpress.XtraReports.UI.XRTableCell cell202;
    private DevExpress.XtraReports.UI.XRTableCell cell203;
    private DevExpress.XtraReports.UI.XRTableRow row50;
    private DevExpress.XtraReports.UI.XRTableCell cell204;
    private DevExpress.XtraReports.UI.XRTableCell cell205;
    private DevExpress.XtraReports.UI.XRTableRow row51;
    private DevExpress.XtraReports.UI.XRTableCell cell206;
    private DevExpress.XtraReports.UI.XRTableCell cell207;
    private DevExpress.XtraReports.UI.XRLine line5;
    private DevExpress.XtraReports.UI.XRLine line6;
    private DevExpress.XtraReports.UI.XRTable table16;
    private DevExpress.XtraReports.UI.XRTableRow row52;
    private DevExpress.XtraReports.UI.XRTableCell cell208;
    private DevExpress.XtraReports.UI.XRTableCell cell209;
    private DevExpress.XtraReports.UI.XRTableRow row53;
    private DevExpress.XtraReports.UI.XRTableCell cell210;
    private DevExpress.XtraReports.UI.XRTableCell cell211;
    private DevExpress.XtraReports.UI.XRTableRow row54;
    private DevExpress.XtraReports.UI.XRTableCell cell212;
    private DevExpress.XtraReports.UI.XRTableCell cell213;
    private DevExpress.XtraReports.UI.XRTableRow row55;
    private DevExpress.XtraReports.UI.XRTableCell cell214;
    private DevExpress.XtraReports.UI.XRTableCell cell215;
    private DevExpress.XtraReports.UI.XRTableRow row56;
    private DevExpress.XtraReports.UI.XRTableCell cell216;
    private DevExpress.XtraReports.UI.XRTableCell cell217;
    private DevExpress.XtraReports.UI.XRTableRow row57;
    private DevExpress.XtraReports.UI.XRTableCell cell218;
    private DevExpress.XtraReports.UI.XRTableCell cell219;
    private DevExpress.XtraReports.UI.XRTableRow row58;
    private DevExpress.XtraReports.UI.XRTableCell cell220;
    private DevExpress.XtraReports.UI.XRTableCell cell221;
    private DevExpress.XtraReports.UI.XRTableRow row59;
    private DevExpress.XtraReports.UI.XRTableCell cell222;
    private DevExpress.XtraReports.UI.XRTableCell cell223;
    private DevExpress.XtraReports.UI.XRTableRow row60;
    private DevExpress.XtraReports.UI.XRTableCell cell224;
    private DevExpress.XtraReports.UI.XRTableCell cell225;
    private DevExpress.XtraReports.UI.XRTableRow row61;
    private DevExpress.XtraReports.UI.XRTableCell cell226;
    private DevExpress.XtraReports.UI.XRTableCell cell227;
    private DevExpress.XtraReports.UI.XRLabel label87;
    private DevExpress.XtraReports.UI.XRLabel label88;
    private DevExpress.XtraReports.UI.XRLabel label89;
    private DevExpress.XtraReports.UI.XRLine line7;
    private DevExpress.XtraReports.UI.XRLabel label90;
    private DevExpress.XtraReports.UI.XRLabel label91;
    /// <summary>
    /// Report parameters hold values that come from outside the data source. Expressions and
    /// bindings can read a parameter through its name, so renaming one breaks any expression that
    /// uses the old name.
    /// </summary>
    private DevExpress.XtraReports.Parameters.Parameter parameter1;
    private DevExpress.XtraReports.Parameters.Parameter parameter2;
    private DevExpress.XtraReports.Parameters.Parameter parameter3;
    private DevExpress.XtraReports.Parameters.Parameter parameter4;
    private DevExpress.XtraReports.Parameters.Parameter parameter5;
    /// <summary>
    /// The parameters given descriptive names here follow the same rule as the numbered ones. Their
    /// value types and defaults are set where the parameters are built, not in these declarations.
    /// </summary>
    private DevExpress.XtraReports.Parameters.Parameter ParamTimeUnit;
    private DevExpress.XtraReports.Parameters.Parameter parameter7;
    private DevExpress.XtraReports.Parameters.Parameter parameter8;
    private DevExpress.XtraReports.Parameters.Parameter parameter9;
    private DevExpress.XtraReports.Parameters.Parameter parameter10;
    private DevExpress.XtraReports.Parameters.Parameter parameter11;
    private DevExpress.XtraReports.Parameters.Parameter parameter12;
    private DevExpress.XtraReports.Parameters.Parameter parameter13;
    private DevExpress.XtraReports.Parameters.Parameter ParamIsFixedRate;
    private DevExpress.XtraReports.Parameters.Parameter ParamFromValue;
    private DevExpress.XtraReports.Parameters.Parameter parameter16;
    /// <summary>
    /// An XRControlStyle is applied to controls by its name. Changing its font, colours or borders
    /// therefore changes every control that uses the style at once.
    /// </summary>
    private DevExpress.XtraReports.UI.XRControlStyle controlStyle1;

    /// <summary>
    /// Read-only property that hands the report its option settings. It has no backing field, so it
    /// caches nothing itself.
    /// </summary>
    private OptionSettings OptionManager
    {
        // Calls OptionManagerProvider.GetOptionManager on every access, so each read gets whatever
        // the provider returns at that moment. To keep one instance across a long loop, store it
        // in a local variable first.
        get { return OptionManagerProvider.GetOptionManager(); }
    }

    #region Properties
    /// <summary>
    /// Plain read/write wrapper over sheetPage, with no check and no change notice. Any int is
    /// accepted, and the report is not refreshed when the value changes.
    /// </summary>
    public int SheetPage { get { return sheetPage; } set { sheetPage = value; } }
    /// <summary>
    /// Plain read/write wrapper over company. It returns null until it is first set, and assigning
    /// it does not refresh any label already printed.
    /// </summary>
    public string Company { get { return company; } set { company = value; } }
    #endregion
}
