/*
 * Builds a voyage summary report on a DevExpress XtraReport and exposes it through the IReport
 * interface. The constructor takes a voyage summary view model and passes it to
 * BuildBunkerColumns. It then sets the view model as the object data source that the report's
 * bands read from and fills in report-level values in a fixed order. BindReportData copies two
 * display settings from OptionSettings.Instance into report parameters. ApplyReportOptions sets
 * the report's display name from the workbook's voyage number and picks a company name, preferring
 * the workbook's and falling back to the personal options. All of these values are read once,
 * while the report is being constructed.
 */
using System.ComponentModel;
using System.Text;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types;

public partial class VoyageSummaryReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport
{
    /// <summary>
    /// Backing field for Company. It stays null until the constructor reaches ApplyReportOptions,
    /// which always assigns it from either the workbook or the personal options.
    /// </summary>
    private string companyName;



    private System.ComponentModel.IContainer components;
    /// <summary>
    /// The band, table, row, cell and label fields from here on make up the report layout. Of them,
    /// this class's own methods write only to voyageDataSource, parameter1 and parameter2, so any
    /// other field is changed only through the layout setup.
    /// </summary>
    private DevExpress.XtraReports.UI.TopMarginBand topMarginBand;
    private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand;
    private DevExpress.XtraReports.UI.DetailBand Detail;
    /// <summary>
    /// Holds the view model passed to the constructor. The VoyageSummary property reads it back by
    /// casting DataSource, so whatever is assigned here has to be a VoyageSummaryVM.
    /// </summary>
    private DevExpress.DataAccess.ObjectBinding.ObjectDataSource voyageDataSource;
    private DevExpress.XtraReports.UI.XRLabel label1;
    private DevExpress.XtraReports.UI.DetailReportBand voyageDetailReport;
    private DevExpress.XtraReports.UI.DetailBand voyageDetailBand;
    private DevExpress.XtraReports.UI.DetailReportBand detailReport1;
    private DevExpress.XtraReports.UI.DetailBand detailBand1;
    private DevExpress.XtraReports.UI.DetailReportBand Port;
    private DevExpress.XtraReports.UI.DetailBand portDetailBand;
    private DevExpress.XtraReports.UI.XRTable table1;
    private DevExpress.XtraReports.UI.XRTableRow row1;
    private DevExpress.XtraReports.UI.XRTableCell cell1;
    private DevExpress.XtraReports.UI.XRTableCell cell2;
    private DevExpress.XtraReports.UI.ReportHeaderBand reportHeaderBand;
    private DevExpress.XtraReports.UI.ReportFooterBand reportFooterBand;
    private DevExpress.XtraReports.UI.ReportHeaderBand reportHeaderBand2;
    private DevExpress.XtraReports.UI.ReportFooterBand reportFooterBand2;
    private DevExpress.XtraReports.UI.XRTable table2;
    private DevExpress.XtraReports.UI.XRTableRow row2;
    private DevExpress.XtraReports.UI.XRTableCell cell3;
    private DevExpress.XtraReports.UI.XRTableCell cell4;
    private DevExpress.XtraReports.UI.XRTableCell cell5;
    private DevExpress.XtraReports.UI.XRTableCell cell6;
    private DevExpress.XtraReports.UI.XRTableCell cell7;
    private DevExpress.XtraReports.UI.XRTableRow row3;
    private DevExpress.XtraReports.UI.XRTableCell cell8;
    private DevExpress.XtraReports.UI.XRTableCell cell9;
    private DevExpress.XtraReports.UI.XRTableCell cell10;
    private DevExpress.XtraReports.UI.XRTableCell cell11;
    private DevExpress.XtraReports.UI.XRTableCell cell12;
    private DevExpress.XtraReports.UI.XRTableCell cell13;
    private DevExpress.XtraReports.UI.XRTableCell cell14;
    private DevExpress.XtraReports.UI.XRTableRow row4;
    private DevExpress.XtraReports.UI.XRTableCell cell15;
    private DevExpress.XtraReports.UI.XRTableCell cell16;
    private DevExpress.XtraReports.UI.XRTableCell cell17;
    private DevExpress.XtraReports.UI.XRTableCell cell18;
    private DevExpress.XtraReports.UI.XRTableCell cell19;
    private DevExpress.XtraReports.UI.XRTableCell cell20;
    private DevExpress.XtraReports.UI.XRTableCell cell21;
    private DevExpress.XtraReports.UI.XRTable table3;
    private DevExpress.XtraReports.UI.XRTableRow row5;
    private DevExpress.XtraReports.UI.XRTableCell cell22;
    private DevExpress.XtraReports.UI.XRTableCell cell23;
    private DevExpress.XtraReports.UI.XRTableCell cell24;
    private DevExpress.XtraReports.UI.XRTableCell cell25;
    private DevExpress.XtraReports.UI.XRTableCell cell26;
    private DevExpress.XtraReports.UI.XRTableRow row6;
    private DevExpress.XtraReports.UI.XRTableCell cell27;
    private DevExpress.XtraReports.UI.XRTableCell cell28;
    private DevExpress.XtraReports.UI.XRTableCell cell29;
    private DevExpress.XtraReports.UI.XRTableCell cell30;
    private DevExpress.XtraReports.UI.XRTableCell cell31;
    private DevExpress.XtraReports.UI.XRTableCell cell32;
    private DevExpress.XtraReports.UI.XRTableCell cell33;
    private DevExpress.XtraReports.UI.XRTableCell cell34;
    private DevExpress.XtraReports.UI.XRTableCell cell35;
    private DevExpress.XtraReports.UI.XRTableCell cell36;
    private DevExpress.XtraReports.UI.XRTable table4;
    private DevExpress.XtraReports.UI.XRTableRow row7;
    private DevExpress.XtraReports.UI.XRTableCell cell37;
    private DevExpress.XtraReports.UI.XRTable table5;
    private DevExpress.XtraReports.UI.XRTableRow row8;
    private DevExpress.XtraReports.UI.XRTableCell cell38;
    private DevExpress.XtraReports.UI.XRTable table6;
    private DevExpress.XtraReports.UI.XRTableRow row9;
    private DevExpress.XtraReports.UI.XRTableCell cell39;
    private DevExpress.XtraReports.UI.XRTable table7;
    private DevExpress.XtraReports.UI.XRTableRow row10;
    private DevExpress.XtraReports.UI.XRTableCell cell40;
    private DevExpress.XtraReports.UI.XRTable table8;
    private DevExpress.XtraReports.UI.XRTableRow row11;
    private DevExpress.XtraReports.UI.XRTableCell cell41;
    private DevExpress.XtraReports.UI.XRTableCell cell42;
    private DevExpress.XtraReports.UI.XRTableCell cell43;
    private DevExpress.XtraReports.UI.XRTableCell cell44;
    private DevExpress.XtraReports.UI.XRTableCell cell45;
    private DevExpress.XtraReports.UI.XRTableCell cell46;
    private DevExpress.XtraReports.UI.XRTableCell cell47;
    private DevExpress.XtraReports.UI.XRTable table9;
    private DevExpress.XtraReports.UI.XRTableRow row12;
    private DevExpress.XtraReports.UI.XRTableCell cell48;
    private DevExpress.XtraReports.UI.XRTableCell cell49;
    private DevExpress.XtraReports.UI.XRTableCell cell50;
    private DevExpress.XtraReports.UI.XRTableCell cell51;
    private DevExpress.XtraReports.UI.XRTableCell cell52;
    private DevExpress.XtraReports.UI.XRTableCell cell53;
    private DevExpress.XtraReports.UI.XRTableCell cell54;
    private DevExpress.XtraReports.UI.XRTableCell cell55;
    private DevExpress.XtraReports.UI.XRTableCell cell56;
    private DevExpress.XtraReports.UI.XRTableCell cell57;
    private DevExpress.XtraReports.UI.XRTable table10;
    private DevExpress.XtraReports.UI.XRTableRow row13;
    private DevExpress.XtraReports.UI.XRTableCell cell58;
    private DevExpress.XtraReports.UI.XRTableCell cell59;
    private DevExpress.XtraReports.UI.XRTableRow row14;
    private DevExpress.XtraReports.UI.XRTableCell cell60;
    private DevExpress.XtraReports.UI.XRTableCell cell61;
    private DevExpress.XtraReports.UI.XRTableRow row15;
    private DevExpress.XtraReports.UI.XRTableCell cell62;
    private DevExpress.XtraReports.UI.XRTableCell cell63;
    private DevExpress.XtraReports.UI.XRTable table11;
    private DevExpress.XtraReports.UI.XRTableRow row16;
    private DevExpress.XtraReports.UI.XRTableCell cell64;
    private DevExpress.XtraReports.UI.XRTable table12;
    private DevExpress.XtraReports.UI.XRTableRow row17;
    private DevExpress.XtraReports.UI.XRTableCell cell65;
    private DevExpress.XtraReports.UI.XRTableCell cell66;
    private DevExpress.XtraReports.UI.XRTableCell cell67;
    private DevExpress.XtraReports.UI.XRTableCell cell68;
    private DevExpress.XtraReports.UI.XRTableCell cell69;
    private DevExpress.XtraReports.UI.XRTableRow row18;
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
    private DevExpress.XtraReports.UI.XRTable table13;
    private DevExpress.XtraReports.UI.XRTableRow row19;
    private DevExpress.XtraReports.UI.XRTableCell cell80;
    private DevExpress.XtraReports.UI.XRTableCell cell81;
    private DevExpress.XtraReports.UI.XRTable table14;
    private DevExpress.XtraReports.UI.XRTableRow row20;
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
    private DevExpress.XtraReports.UI.XRTable table15;
    private DevExpress.XtraReports.UI.XRTableRow row21;
    private DevExpress.XtraReports.UI.XRTableCell cell92;
    private DevExpress.XtraReports.UI.DetailReportBand detailReport2;
    private DevExpress.XtraReports.UI.DetailBand detailBand2;
    private DevExpress.XtraReports.UI.XRTable table16;
    private DevExpress.XtraReports.UI.XRTableRow row22;
    private DevExpress.XtraReports.UI.XRTableCell cell93;
    private DevExpress.XtraReports.UI.XRTableCell cell94;
    private DevExpress.XtraReports.UI.XRTableCell cell95;
    private DevExpress.XtraReports.UI.XRTableCell cell96;
    private DevExpress.XtraReports.UI.XRTableCell cell97;
    private DevExpress.XtraReports.UI.ReportHeaderBand reportHeaderBand3;
    private DevExpress.XtraReports.UI.XRLabel label2;
    private DevExpress.XtraReports.UI.XRTable table17;
    private DevExpress.XtraReports.UI.XRTableRow row23;
    private DevExpress.XtraReports.UI.XRTableCell cell98;
    private DevExpress.XtraReports.UI.XRTableCell cell99;
    private DevExpress.XtraReports.UI.XRTableCell cell100;
    private DevExpress.XtraReports.UI.XRTableCell cell101;
    private DevExpress.XtraReports.UI.XRTableCell cell102;
    private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand1;
    private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand1;
    private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand2;
    private DevExpress.XtraReports.UI.XRTable table18;
    private DevExpress.XtraReports.UI.XRTableRow row24;
    private DevExpress.XtraReports.UI.XRTableCell cell103;
    private DevExpress.XtraReports.UI.XRTableCell cell104;
    private DevExpress.XtraReports.UI.XRTableCell cell105;
    private DevExpress.XtraReports.UI.DetailReportBand detailReport3;
    private DevExpress.XtraReports.UI.DetailBand detailBand3;
    private DevExpress.XtraReports.UI.XRTable table19;
    private DevExpress.XtraReports.UI.XRTableRow row25;
    private DevExpress.XtraReports.UI.XRTableCell cell106;
    private DevExpress.XtraReports.UI.XRTableCell cell107;
    private DevExpress.XtraReports.UI.XRTableRow row26;
    private DevExpress.XtraReports.UI.XRTableCell cell108;
    private DevExpress.XtraReports.UI.XRTableCell cell109;
    private DevExpress.XtraReports.UI.XRTableRow row27;
    private DevExpress.XtraReports.UI.XRTableCell cell110;
    private DevExpress.XtraReports.UI.XRTableCell cell111;
    private DevExpress.XtraReports.UI.XRTableRow row28;
    private DevExpress.XtraReports.UI.XRTableCell cell112;
    private DevExpress.XtraReports.UI.XRTableCell cell113;
    private DevExpress.XtraReports.UI.XRTableRow row29;
    private DevExpress.XtraReports.UI.XRTableCell cell114;
    private DevExpress.XtraReports.UI.XRTableCell cell115;
    /// <summary>
    /// Receives a string made only of zeros, whose length equals the configured decimal places.
    /// BindReportData sets it once per report instance.
    /// </summary>
    private DevExpress.XtraReports.Parameters.Parameter parameter1;
    private DevExpress.XtraReports.UI.DetailReportBand detailReport4;
    private DevExpress.XtraReports.UI.DetailBand detailBand4;
    private DevExpress.XtraReports.UI.XRLabel label3;
    private DevExpress.XtraReports.UI.DetailReportBand detailBand;
    private DevExpress.XtraReports.UI.DetailBand detailBand5;
    /// <summary>
    /// Receives the configured currency unit from the display options. It is set once in
    /// BindReportData and does not track later option changes.
    /// </summary>
    private DevExpress.XtraReports.Parameters.Parameter parameter2;
    private DevExpress.XtraReports.UI.ReportHeaderBand reportHeaderBand4;
    private DevExpress.XtraReports.UI.ReportFooterBand reportFooterBand3;
    private DevExpress.XtraReports.UI.XRTable table20;
    private DevExpress.XtraReports.UI.XRTableRow row30;
    private DevExpress.XtraReports.UI.XRTableCell cell116;
    private DevExpress.XtraReports.UI.XRTableCell cell117;
    private DevExpress.XtraReports.UI.XRTableRow row31;
    private DevExpress.XtraReports.UI.XRTableCell cell118;
    private DevExpress.XtraReports.UI.XRTableCell cell119;
    private DevExpress.XtraReports.UI.XRTableRow row32;
    private DevExpress.XtraReports.UI.XRTableCell cell120;
    private DevExpress.XtraReports.UI.XRTableCell cell121;
    private DevExpress.XtraReports.UI.XRTable table21;
    private DevExpress.XtraReports.UI.XRTableRow row33;
    private DevExpress.XtraReports.UI.XRTableCell cell122;
    private DevExpress.XtraReports.UI.XRTableCell cell123;
    private DevExpress.XtraReports.UI.XRTableCell cell124;
    private DevExpress.XtraReports.UI.XRTableCell cell125;
    private DevExpress.XtraReports.UI.XRTableCell cell126;
    private DevExpress.XtraReports.UI.XRTableCell cell127;
    private DevExpress.XtraReports.UI.XRTableCell cell128;
    private DevExpress.XtraReports.UI.XRTable table22;
    private DevExpress.XtraReports.UI.XRTableRow row34;
    private DevExpress.XtraReports.UI.XRTableCell cell129;
    private DevExpress.XtraReports.UI.XRTableCell cell130;
    private DevExpress.XtraReports.UI.XRPictureBox pictureBox1;
    private DevExpress.XtraReports.UI.XRTableCell cell131;
    private DevExpress.XtraReports.UI.XRTableCell cell132;
    private DevExpress.XtraReports.UI.XRTableCell cell133;
    private DevExpress.XtraReports.UI.XRTableCell cell134;
    private DevExpress.XtraReports.UI.XRTableCell cell135;
    private DevExpress.XtraReports.UI.XRTableCell cell136;
    private DevExpress.XtraReports.UI.XRTableCell cell137;
    private DevExpress.XtraReports.UI.XRTable table23;
    private DevExpress.XtraReports.UI.XRTableRow row35;
    private DevExpress.XtraReports.UI.XRTableCell cell138;
    private DevExpress.XtraReports.UI.XRTableCell cell139;
    private DevExpress.XtraReports.UI.XRTableCell cell140;
    private DevExpress.XtraReports.UI.XRTableCell cell141;
    private DevExpress.XtraReports.UI.XRTableCell cell142;
    private DevExpress.XtraReports.UI.XRTableCell cell143;
    private DevExpress.XtraReports.UI.XRTableCell cell144;
    private DevExpress.XtraReports.UI.XRTableRow row36;
    private DevExpress.XtraReports.UI.XRTableCell cell145;
    private DevExpress.XtraReports.UI.XRTableCell cell146;
    private DevExpress.XtraReports.UI.XRTableCell cell147;
    private DevExpress.XtraReports.UI.XRTableCell cell148;
    private DevExpress.XtraReports.UI.XRTableCell cell149;
    private DevExpress.XtraReports.UI.XRTableCell cell150;
    private DevExpress.XtraReports.UI.XRTableCell cell151;
    private DevExpress.XtraReports.UI.XRTableRow row37;
    private DevExpress.XtraReports.UI.XRTableCell cell152;
    private DevExpress.XtraReports.UI.XRTableCell cell153;
    private DevExpress.XtraReports.UI.XRTableCell cell154;
    private DevExpress.XtraReports.UI.XRTableCell cell155;
    private DevExpress.XtraReports.UI.XRTableCell cell156;
    private DevExpress.XtraReports.UI.XRTableCell cell157;
    private DevExpress.XtraReports.UI.XRTableCell cell158;

    /// <summary>
    /// The view model must not be null, because ApplyReportOptions reads a.Workbook from it.
    /// </summary>
    public VoyageSummaryReport(Jaldevo.Tramper.ViewModel.Operation.VoyageSummaryVM a)
    {
        // This runs first because the steps below write to voyageDataSource, parameter1 and
        // parameter2, and this class body does not set those fields anywhere else.
        InitializeComponent();

        // Runs before the view model becomes the data source, so it works from the argument itself
        // rather than from the bound object.
        BuildBunkerColumns(a);
        // From this point the report's bindings and the VoyageSummary property both see this view
        // model. Replacing DataSource later with another type would make the VoyageSummary cast
        // throw InvalidCastException.
        voyageDataSource.DataSource = a;

        // Copies option values into the parameters now. Changing the options after the report is
        // built leaves this report with the old decimal places and currency unit.
        BindReportData();
        // Takes the workbook from the view model and the personal options from OptionSettings. The
        // workbook and its Company must both be non-null here, or reading Company.Name throws
        // NullReferenceException.
        ApplyReportOptions(a.Workbook, OptionManager.PersonalOptions);
    }

    /// <summary>
    /// A plain read and write over companyName, with no validation. ApplyReportOptions sets it
    /// during construction, and callers may overwrite it afterwards.
    /// </summary>
    public string Company
    {
        get
        {
            return companyName;
        }
        set
        {
            companyName = value;
        }
    }

    /// <summary>
    /// Reads OptionSettings.Instance on every access instead of caching it, so each use sees
    /// whatever object that static property returns at that moment.
    /// </summary>
    private OptionSettings OptionManager => OptionSettings.Instance;

    /// <summary>
    /// Casts the current data source back to the view model type. A null DataSource yields null,
    /// and an object of another type throws InvalidCastException.
    /// </summary>
    private Jaldevo.Tramper.ViewModel.Operation.VoyageSummaryVM VoyageSummary => (Jaldevo.Tramper.ViewModel.Operation.VoyageSummaryVM)voyageDataSource.DataSource;

    private void BindReportData()
    {
        // Collects the zero characters that become parameter1's value.
        StringBuilder b = new StringBuilder();

        // Appends '0' DecimalPlaces times: 2 gives "00", 4 gives "0000", and 0 leaves the builder
        // empty. A negative count makes StringBuilder.Append throw ArgumentOutOfRangeException,
        // which would fail the constructor.
        b.Append('0', OptionManager.Display.DecimalPlaces);

        // Stores the currency unit exactly as the display options hold it, with no conversion.
        parameter2.Value = OptionManager.Display.CurrencyUnit;

        // With two decimal places, parameter1 becomes the string "00", and with zero decimal
        // places it becomes an empty string.
        parameter1.Value = "" + b.ToString();
    }

    /// <summary>
    /// Sets the report's display name and company from the workbook, using the personal options
    /// only when the workbook's company name is empty.
    /// </summary>
    private void ApplyReportOptions(Jaldevo.Tramper.Types.OperationWorkbook workbook, Jaldevo.Tramper.Types.Option.PersonalOptions option)
    {
        // Joins the text and the voyage number with no separator, so voyage number 12 gives
        // "Voyage12".
        DisplayName = "Voyage" + workbook.VoyageNo;

        // Common.IsEmpty decides which name wins. If it reports the workbook company's name as
        // empty, the name from option.Company is used instead, so option.Company must also be
        // non-null in that case.
        Company = Common.IsEmpty(workbook.Company.Name) ? option.Company.Name : workbook.Company.Name;
    }
}
