/*
 * Declares a DevExpress XtraReport, also typed as Jaldevo.App.Report.IReport, that holds a list of
 * TimeCharterVM view models together with the bands, labels, tables, report parameters and
 * GradientBarControl fields that make up its layout. The only behaviour written here is three
 * read-write properties, ShowDetails, Subtitle and Company. Each one stores and returns a private
 * field with no checks or side effects. Fields are mostly declared in runs where a table is
 * followed by its rows and each row by its cells, so the declaration order mirrors the layout
 * nesting.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.ViewModel.Operation;

public partial class TimeCharterReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport
{
    /// <summary>
    /// The readonly modifier fixes the list reference after construction but not its contents, so
    /// items can still be added or removed. With no initializer here, it stays null unless a
    /// constructor of this class assigns it.
    /// </summary>
    private readonly List<TimeCharterVM> timeCharters;
    /// <summary>
    /// Backing field for ShowDetails. As a bool it starts false, so ShowDetails reads false until a
    /// caller sets it.
    /// </summary>
    private bool showDetailsFlag;
    /// <summary>
    /// Backing field for Subtitle. It starts null, and the setter stores whatever it is given
    /// unchanged, including null or an empty string.
    /// </summary>
    private string subtitleText;
    /// <summary>
    /// Backing field for Company, with the same null start and unchecked assignment as
    /// subtitleText.
    /// </summary>
    private string companyText;
    /// <summary>
    /// IContainer is the type Windows Forms and DevExpress components use to group child
    /// components. Nothing written here creates it, so it holds null until something assigns it.
    /// </summary>
    private IContainer components;
    /// <summary>
    /// The top and bottom margin bands are declared ahead of the detail band; in an XtraReport,
    /// margin bands print at the top and bottom of every page rather than once per record.
    /// </summary>
    private TopMarginBand topMarginBand;
    private BottomMarginBand bottomMarginBand;
    private DetailBand detailBand1;
    private XRLabel label1;
    /// <summary>
    /// Each DetailReportBand declares a nested report section with its own DetailBand declared
    /// right after it. A detail report band repeats its detail for the rows of its own data member,
    /// which is why each one is paired with a separate DetailBand field rather than sharing
    /// detailBand1.
    /// </summary>
    private DetailReportBand detailReportBand1;
    private DetailBand detailBand2;
    /// <summary>
    /// BindingSource is the only Windows Forms type used here and is the reason for the
    /// System.Windows.Forms using. A BindingSource wraps a list so that report bands can bind to
    /// it.
    /// </summary>
    private BindingSource bindingSource1;
    private BindingSource bindingSource2;
    /// <summary>
    /// From here on, the detail report bands carry capitalized names such as BusinessType,
    /// CharterDetailBand, TotalDuration and Profit, unlike the numbered fields. Renaming one means
    /// updating every reference to that field name.
    /// </summary>
    private DetailReportBand BusinessType;
    private DetailBand detailBand3;
    private DetailReportBand CharterDetailBand;
    private DetailBand detailBand4;
    private XRTable table1;
    private XRTableRow row1;
    private XRTableCell cell1;
    private XRTableCell cell2;
    private XRTable table2;
    private XRTableRow row2;
    private XRTableCell cell3;
    private XRTableCell cell4;
    private XRLine line1;
    private XRTable table3;
    private XRTableRow row3;
    private XRTableCell cell5;
    private XRTableCell cell6;
    private XRTableCell cell7;
    /// <summary>
    /// TotalDuration, TotalRevenue, TotalExpense, CharterBase and Profit each get a
    /// DetailReportBand plus DetailBand pair. Each pair is declared near a GradientBarControl field
    /// and a few labels, so those sections follow one repeated declaration pattern.
    /// </summary>
    private DetailReportBand TotalDuration;
    private DetailBand detailBand5;
    private XRLabel label2;
    private GradientBarControl subReport1;
    /// <summary>
    /// Parameter comes from DevExpress.XtraReports.Parameters. A report parameter holds a value the
    /// report can use in expressions or show in its parameter panel. Report parameters are separate
    /// from the C# properties at the end of the class, and setting one does not change the other.
    /// </summary>
    private Parameter parameter1;
    private Parameter parameter2;
    private Parameter parameter3;
    private Parameter parameter4;
    private XRLabel label3;
    private XRLabel label4;
    private XRLabel label5;
    private XRLabel label6;
    private XRLabel label7;
    private XRLabel label8;
    private XRLabel label9;
    private XRLabel label10;
    private XRPageInfo pageInfo1;
    /// <summary>
    /// A ReportHeaderBand prints once at the start of its report or detail report, not on every
    /// page. Fields header1 to header8 are each declared ahead of the tables or labels that follow
    /// them.
    /// </summary>
    private ReportHeaderBand header1;
    private XRTable table4;
    private XRTableRow row4;
    private XRTableCell cell8;
    private XRTableCell cell9;
    private XRTableCell cell10;
    private ReportHeaderBand header2;
    private XRTable table5;
    private XRTableRow row5;
    private XRTableCell cell11;
    private XRTableCell cell12;
    private ReportHeaderBand header3;
    private XRLabel label11;
    private XRLabel label12;
    private XRLabel label13;
    /// <summary>
    /// Unlike the numbered parameters, this one has a descriptive name. It is still a DevExpress
    /// Parameter, so its value is whatever the report or a caller assigns; nothing here computes
    /// it.
    /// </summary>
    private Parameter currencyParameter;
    private DetailReportBand TotalRevenue;
    private DetailBand detailBand6;
    private GradientBarControl revenueSubreport;
    private XRLabel label14;
    private XRLabel label15;
    private ReportHeaderBand header4;
    private XRLabel label16;
    private DetailReportBand TotalExpense;
    private DetailBand detailBand7;
    private ReportHeaderBand header5;
    private XRLabel label17;
    private XRLabel label18;
    private XRLabel label19;
    private GradientBarControl subReport3;
    private DetailReportBand CharterBase;
    private DetailBand detailBand8;
    private GradientBarControl subReport4;
    private XRLabel label20;
    private XRLabel label21;
    private ReportHeaderBand header6;
    private XRLabel label22;
    private DetailReportBand Profit;
    private DetailBand detailBand9;
    private XRLabel label23;
    private XRLabel label24;
    private GradientBarControl subReport5;
    private ReportHeaderBand header7;
    private XRLabel label25;
    private Parameter parameter6;
    /// <summary>
    /// A ReportFooterBand prints once, after all detail data of the report. Anything declared with
    /// it, such as line2, therefore appears at the end of the report rather than on each page.
    /// </summary>
    private ReportFooterBand footer1;
    private XRLine line2;
    private Parameter parameter7;
    /// <summary>
    /// An XRControlStyle is a named style that controls can share. Changing its font or colours
    /// alters every control that uses it at once.
    /// </summary>
    private XRControlStyle controlStyle1;
    private XRLabel label26;
    private XRLabel label27;
    private XRLabel label28;
    private XRLabel label29;
    private XRLabel label30;
    /// <summary>
    /// From table6 onward, each table is followed by rows declared with three to nine cells. For
    /// example, row8 and row9 are each followed by five cells, cell19 to cell23 and cell24 to
    /// cell28, while row6 and row7 each have three.
    /// </summary>
    private XRTable table6;
    private XRTableRow row6;
    private XRTableCell cell13;
    private XRTableCell cell14;
    private XRTableCell cell15;
    private XRTableRow row7;
    private XRTableCell cell16;
    private XRTableCell cell17;
    private XRTableCell cell18;
    private XRTable table7;
    private XRTableRow row8;
    private XRTableCell cell19;
    private XRTableCell cell20;
    private XRTableCell cell21;
    private XRTableCell cell22;
    private XRTableCell cell23;
    private XRTableRow row9;
    private XRTableCell cell24;
    private XRTableCell cell25;
    private XRTableCell cell26;
    private XRTableCell cell27;
    private XRTableCell cell28;
    private XRTable table8;
    private XRTableRow row10;
    private XRTableCell cell29;
    private XRTableCell cell30;
    private XRTableCell cell31;
    private XRTableCell cell32;
    private XRTableCell cell33;
    private XRTableRow row11;
    private XRTableCell cell34;
    private XRTableCell cell35;
    private XRTableCell cell36;
    private XRTableCell cell37;
    private XRTableCell cell38;
    private XRTable table9;
    private XRTableRow row12;
    private XRTableCell cell39;
    private XRTableCell cell40;
    private XRTableCell cell41;
    private XRTableCell cell42;
    private XRTableRow row13;
    private XRTableCell cell43;
    private XRTableCell cell44;
    private XRTableCell cell45;
    private XRTableCell cell46;
    private XRTable table10;
    private XRTableRow row14;
    private XRTableCell cell47;
    private XRTableCell cell48;
    private XRTableCell cell49;
    private XRTableCell cell50;
    private XRTableRow row15;
    private XRTableCell cell51;
    private XRTableCell cell52;
    private XRTableCell cell53;
    private XRTableCell cell54;
    private XRTable table11;
    private XRTableRow row16;
    private XRTableCell cell55;
    private XRTableCell cell56;
    private XRTableCell cell57;
    private XRTableRow row17;
    private XRTableCell cell58;
    private XRTableCell cell59;
    private XRTableCell cell60;
    /// <summary>
    /// Remark is another named detail report band, paired with detailBand10 in the same way as the
    /// earlier sections.
    /// </summary>
    private DetailReportBand Remark;
    private DetailBand detailBand10;
    private XRLabel label31;
    private XRLabel label32;
    private Parameter parameter8;
    private XRTable table12;
    private XRTableRow row18;
    private XRTableCell cell61;
    private XRTableCell cell62;
    private XRTableCell cell63;
    private XRTableCell cell64;
    private XRTableCell cell65;
    private XRTableRow row19;
    private XRTableCell cell66;
    private XRTableCell cell67;
    private XRTableCell cell68;
    private XRTableCell cell69;
    private XRTableCell cell70;
    private Parameter parameter9;
    private Parameter parameter10;
    private Parameter parameter11;
    private Parameter parameter12;
    private XRLabel label33;
    private XRLabel label34;
    private XRLabel label35;
    private Parameter parameter13;
    private Parameter parameter14;
    private Parameter parameter15;
    /// <summary>
    /// Chart and Table are further named detail report bands. Table is followed by its own header
    /// band, header8, and then by the two largest tables in the report.
    /// </summary>
    private DetailReportBand Chart;
    private DetailBand detailBand11;
    private DetailReportBand Table;
    private DetailBand detailBand12;
    private ReportHeaderBand header8;
    private XRLabel label36;
    private XRTable table13;
    private XRTableRow row20;
    private XRTableCell cell71;
    private XRTableCell cell72;
    private XRTableCell cell73;
    private XRTableCell cell74;
    private XRTableRow row21;
    private XRTableCell cell75;
    private XRTableCell cell76;
    private XRTableCell cell77;
    private XRTableCell cell78;
    private XRTableCell cell79;
    private XRTableCell cell80;
    /// <summary>
    /// table14 is followed by the longest run of rows, row22 through canalRow, with six to nine
    /// cells per row. Three of these rows carry names instead of numbers: commissionRow, netRow and
    /// canalRow.
    /// </summary>
    private XRTable table14;
    private XRTableRow row22;
    private XRTableCell cell81;
    private XRTableCell cell82;
    private XRTableCell cell83;
    private XRTableCell cell84;
    private XRTableCell cell85;
    private XRTableCell cell86;
    private XRTableCell cell87;
    private XRTableRow row23;
    private XRTableCell cell88;
    private XRTableCell cell89;
    private XRTableCell cell90;
    private XRTableCell cell91;
    private XRTableCell cell92;
    private XRTableCell cell93;
    private XRTableCell cell94;
    private XRTableRow row24;
    private XRTableCell cell95;
    private XRTableCell cell96;
    private XRTableCell cell97;
    private XRTableCell cell98;
    private XRTableCell cell99;
    private XRTableCell cell100;
    private XRTableCell cell101;
    private XRTableCell cell102;
    private XRTableRow row25;
    private XRTableCell cell103;
    private XRTableCell cell104;
    private XRTableCell cell105;
    private XRTableCell cell106;
    private XRTableCell cell107;
    private XRTableCell cell108;
    private XRTableCell cell109;
    private XRTableCell cell110;
    private XRTableRow row26;
    private XRTableCell cell111;
    private XRTableCell cell112;
    private XRTableCell cell113;
    private XRTableCell cell114;
    private XRTableCell cell115;
    private XRTableCell cell116;
    private XRTableCell cell117;
    private XRTableCell cell118;
    private XRTableCell cell119;
    private XRTableRow row27;
    private XRTableCell cell120;
    private XRTableCell cell121;
    private XRTableCell cell122;
    private XRTableCell cell123;
    private XRTableCell cell124;
    private XRTableCell cell125;
    /// <summary>
    /// Because this row has a named field, code can reach it directly, for instance to set its
    /// Visible property, without searching the table's Rows collection.
    /// </summary>
    private XRTableRow commissionRow;
    private XRTableCell cell126;
    private XRTableCell cell127;
    private XRTableCell cell128;
    private XRTableCell cell129;
    private XRTableCell cell130;
    private XRTableCell cell131;
    private XRTableCell cell132;
    private XRTableRow row29;
    private XRTableCell cell133;
    private XRTableCell cell134;
    private XRTableCell cell135;
    private XRTableCell cell136;
    private XRTableCell cell137;
    private XRTableCell cell138;
    private XRTableCell cell139;
    private XRTableCell cell140;
    /// <summary>
    /// Like commissionRow, netRow is a named row declared with eight cells, cell141 to cell148, so
    /// code can address it directly through this field.
    /// </summary>
    private XRTableRow netRow;
    private XRTableCell cell141;
    private XRTableCell cell142;
    private XRTableCell cell143;
    private XRTableCell cell144;
    private XRTableCell cell145;
    private XRTableCell cell146;
    private XRTableCell cell147;
    private XRTableCell cell148;
    private XRTableRow row31;
    private XRTableCell cell149;
    private XRTableCell cell150;
    private XRTableCell cell151;
    private XRTableCell cell152;
    private XRTableCell cell153;
    private XRTableCell cell154;
    private XRTableCell cell155;
    private XRTableCell cell156;
    private XRTableCell cell157;
    private XRTableRow row32;
    private XRTableCell cell158;
    private XRTableCell cell159;
    private XRTableCell cell160;
    private XRTableCell cell161;
    private XRTableCell cell162;
    private XRTableCell cell163;
    private XRTableRow row33;
    private XRTableCell cell164;
    private XRTableCell cell165;
    private XRTableCell cell166;
    private XRTableCell cell167;
    private XRTableCell cell168;
    private XRTableCell cell169;
    private XRTableCell cell170;
    private XRTableRow row34;
    private XRTableCell cell171;
    private XRTableCell cell172;
    private XRTableCell cell173;
    private XRTableCell cell174;
    private XRTableCell cell175;
    private XRTableCell cell176;
    private XRTableCell cell177;
    private XRTableCell cell178;
    private XRTableRow row35;
    private XRTableCell cell179;
    private XRTableCell cell180;
    private XRTableCell cell181;
    private XRTableCell cell182;
    private XRTableCell cell183;
    private XRTableCell cell184;
    private XRTableCell cell185;
    private XRTableCell cell186;
    private XRTableRow row36;
    private XRTableCell cell187;
    private XRTableCell cell188;
    private XRTableCell cell189;
    private XRTableCell cell190;
    private XRTableCell cell191;
    private XRTableCell cell192;
    private XRTableCell cell193;
    private XRTableCell cell194;
    private XRTableRow row37;
    private XRTableCell cell195;
    private XRTableCell cell196;
    private XRTableCell cell197;
    private XRTableCell cell198;
    private XRTableCell cell199;
    private XRTableCell cell200;
    private XRTableCell cell201;
    private XRTableCell cell202;
    private XRTableRow row38;
    private XRTableCell cell203;
    private XRTableCell cell204;
    private XRTableCell cell205;
    private XRTableCell cell206;
    private XRTableCell cell207;
    private XRTableCell cell208;
    private XRTableCell cell209;
    private XRTableCell cell210;
    private XRTableCell cell211;
    private XRTableRow row39;
    private XRTableCell cell212;
    private XRTableCell cell213;
    private XRTableCell cell214;
    private XRTableCell cell215;
    private XRTableCell cell216;
    private XRTableCell cell217;
    private XRTableRow row40;
    private XRTableCell cell218;
    private XRTableCell cell219;
    private XRTableCell cell220;
    private XRTableCell cell221;
    private XRTableCell cell222;
    private XRTableCell cell223;
    private XRTableCell cell224;
    private XRTableCell cell225;
    private XRTableCell cell226;
    private XRTableRow row41;
    private XRTableCell cell227;
    private XRTableCell cell228;
    private XRTableCell cell229;
    private XRTableCell cell230;
    private XRTableCell cell231;
    private XRTableCell cell232;
    private XRTableCell cell233;
    private XRTableCell cell234;
    private XRTableCell cell235;
    private XRTableRow row42;
    private XRTableCell cell236;
    private XRTableCell cell237;
    private XRTableCell cell238;
    private XRTableCell cell239;
    private XRTableCell cell240;
    private XRTableCell cell241;
    private XRTableRow row43;
    private XRTableCell cell242;
    private XRTableCell cell243;
    private XRTableCell cell244;
    private XRTableCell cell245;
    private XRTableCell cell246;
    private XRTableCell cell247;
    private XRTableCell cell248;
    private XRTableCell cell249;
    private XRTableCell cell250;
    /// <summary>
    /// canalRow is the last row declared, with eight cells, cell251 to cell258, and it is directly
    /// addressable through this field just like commissionRow and netRow.
    /// </summary>
    private XRTableRow canalRow;
    private XRTableCell cell251;
    private XRTableCell cell252;
    private XRTableCell cell253;
    private XRTableCell cell254;
    private XRTableCell cell255;
    private XRTableCell cell256;
    private XRTableCell cell257;
    private XRTableCell cell258;

    /// <summary>
    /// Plain pass-through property over showDetailsFlag. The getter returns the stored value and
    /// the setter stores it with no validation or change notification, so setting true and then
    /// false leaves false.
    /// </summary>
    public bool ShowDetails
    {
        get { return showDetailsFlag; }
        set { showDetailsFlag = value; }
    }

    /// <summary>
    /// Pass-through property over subtitleText. For example, setting Subtitle to "Q1" and reading
    /// it back returns "Q1", and setting null stores null.
    /// </summary>
    public string Subtitle
    {
        get { return subtitleText; }
        set { subtitleText = value; }
    }

    /// <summary>
    /// Pass-through property over companyText with the same behaviour as Subtitle. Each read
    /// returns the last value set, or null before any set.
    /// </summary>
    public string Company
    {
        get { return companyText; }
        set { companyText = value; }
    }
}
