/*
 * A DevExpress report that prints a list of fleet status items through three detail bands, all
 * bound to the same list. The constructor builds four parameters and runs the designer setup. It
 * then binds the list, fills the parameters from the current user's registry key and from the
 * personal options, and sets the sorting parameter. During printing, BeforePrint handlers look up
 * the item at the fleet band's current row index. They show group text only on the first row of
 * each group and draw row borders from the summary and group relations between neighbouring items.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using Jaldevo.App.Report;
using System.Linq;
using Microsoft.Win32;
using Jaldevo.Tramper.Application;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo.Types;
using System;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

public partial class FleetStatusReport : DevExpress.XtraReports.UI.XtraReport,IReport
{
    /// <summary>
    /// Shared list that the three detail bands print from. The BeforePrint handlers index into it
    /// with the fleet band's current row, so its order must match the printed order.
    /// </summary>
    private readonly IList<FleetStatusItem> items;
    private string companyName;
    private DevExpress.XtraReports.Parameters.Parameter ConsumptionModeParameter;
    private DevExpress.XtraReports.Parameters.Parameter SelectionParameter;
    private DevExpress.XtraReports.Parameters.Parameter TimeUnitParameter;
    private DevExpress.XtraReports.Parameters.Parameter DisplayModeParameter;
    private string company;
    private IContainer components;
    private TopMarginBand topMarginBand;
    private BottomMarginBand bottomMarginBand;
    private DetailBand detailBand;
    private DevExpress.XtraReports.Parameters.Parameter ownerNameParameter;
    private DevExpress.XtraReports.Parameters.Parameter ownerPhoneParameter;
    private DevExpress.XtraReports.Parameters.Parameter ownerEmailParameter;
    private DevExpress.XtraReports.Parameters.Parameter ownerFaxParameter;
    private XRControlStyle controlStyle1;
    private DevExpress.XtraReports.Parameters.Parameter parameterSorting;
    private XRLabel headerLabel1;
    private XRPageInfo pageInfo1;
    private XRLabel headerLabel2;
    private XRLabel headerLabel3;
    private XRLabel headerLabel4;
    private XRLabel headerLabel5;
    private DetailReportBand FleetDetailBand;
    private DetailBand detailBand1;
    private XRTable mainTable;
    private XRTableRow mainRow;
    private XRTableCell mainCell1;
    private XRTableCell mainCell2;
    private XRTableCell mainCell3;
    private XRTableCell mainCell4;
    private XRTableCell mainCell5;
    private XRTableCell mainCell6;
    private XRTableCell mainCell7;
    private XRTableCell mainCell8;
    private ReportFooterBand ReportFooter;
    private XRPictureBox LogoPictureBox;
    private DetailReportBand SecondDetailBand;
    private DetailBand detailBand2;
    private DevExpress.XtraReports.Parameters.Parameter contactNameParameter;
    private DevExpress.XtraReports.Parameters.Parameter contactEmailParameter;
    private XRTable fleetTable;
    private XRTableRow fleetRow;
    private XRTableCell fleetCell1;
    private XRTableCell fleetCell2;
    private XRTableCell fleetCell3;
    private XRTableCell fleetCell4;
    private XRTableCell fleetCell5;
    private XRTableCell fleetCell6;
    private XRTableCell fleetCell7;
    private XRTableCell fleetCell8;
    private XRLabel fleetLabel;
    private XRTableCell fleetCell9;
    private XRTableCell fleetCell10;
    private XRTableCell fleetCell11;
    private XRTableCell fleetCell12;
    private XRTableCell fleetCell13;
    private DetailReportBand vehicleDetailBand;
    private DetailBand detailBand3;
    private XRTable vehicleTable;
    private XRTableRow vehicleRow;
    private XRTableCell vehicleCell1;
    private XRTableCell vehicleCell2;
    private XRTableCell vehicleCell3;
    private XRTableCell vehicleCell4;
    private XRTableCell vehicleCell5;
    private XRTableCell vehicleCell6;
    private XRTableCell vehicleCell7;
    private XRTableCell vehicleCell8;
    private XRTableCell vehicleCell9;
    private XRTableCell vehicleCell10;
    private XRTableCell vehicleCell11;
    private XRTableCell vehicleCell12;
    private XRTableCell vehicleCell13;
    private GroupHeaderBand groupHeader1;
    private XRLabel groupLabel1;
    private XRTable groupTable1;
    private XRTableRow groupRow1;
    private XRTableCell groupCell1;
    private XRTableCell groupCell2;
    private XRTableCell groupCell3;
    private XRTableRow groupRow2;
    private XRTableCell groupCell4;
    private XRTableCell groupCell5;
    private XRTableCell groupCell6;
    private XRTableCell groupCell7;
    private XRTableCell groupCell8;
    private XRTableCell groupCell9;
    private XRTableCell groupCell10;
    private XRTableRow groupRow3;
    private XRTableCell groupCell11;
    private XRTableCell groupCell12;
    private XRTableCell groupCell13;
    private XRTableCell groupCell14;
    private XRTableCell groupCell15;
    private XRTableCell groupCell16;
    private XRTableCell groupCell17;
    private XRTableCell groupCell18;
    private XRTableCell groupCell19;
    private XRTableCell groupCell20;
    private XRTableCell groupCell21;
    private XRTableCell groupCell22;
    private XRTableCell groupCell23;
    private GroupHeaderBand groupHeader2;
    private XRLabel groupLabel2;
    private XRTable groupTable2;
    private XRTableRow groupRow4;
    private XRTableCell groupCell24;
    private XRTableCell groupCell25;
    private XRTableCell groupCell26;
    private XRTableCell groupCell27;
    private XRTableCell groupCell28;
    private XRTableRow groupRow5;
    private XRTableCell groupCell29;
    private XRTableCell groupCell30;
    private XRTableCell groupCell31;
    private XRTableCell groupCell32;
    private XRTableCell groupCell33;
    private XRTableCell groupCell34;
    private XRTableCell groupCell35;
    private XRTableCell groupCell36;
    private GroupHeaderBand groupHeader3;
    private XRLabel groupLabel3;
    private XRTable groupTable3;
    private XRTableRow groupRow6;
    private XRTableCell groupCell37;
    private XRTableCell groupCell38;
    private XRTableCell groupCell39;
    private XRTableRow groupRow7;
    private XRTableCell groupCell40;
    private XRTableCell groupCell41;
    private XRTableCell groupCell42;
    private XRTableCell groupCell43;
    private XRTableCell groupCell44;
    private XRTableCell groupCell45;
    private XRTableCell groupCell46;
    private XRTableRow groupRow8;
    private XRTableCell groupCell47;
    private XRTableCell groupCell48;
    private XRTableCell groupCell49;
    private XRTableCell groupCell50;
    private XRTableCell groupCell51;
    private XRTableCell groupCell52;
    private XRTableCell groupCell53;
    private XRTableCell groupCell54;
    private XRTableCell groupCell55;
    private XRTableCell groupCell56;
    private XRTableCell groupCell57;
    private XRTableCell groupCell58;
    private XRTableCell groupCell59;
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
    /// Reads the OptionSettings singleton on each access, so the constructor sees whatever settings
    /// are current when the report is built.
    /// </summary>
    private OptionSettings OptionManager => OptionSettings.Instance;

    public string Company
    {
        get { return company; }
        set { company = value; }
    }

    /// <summary>
    /// The four parameters are created before InitializeComponent runs. The list is then bound and
    /// the parameter values are set before the report is returned. The caller's list is kept as
    /// given, not copied.
    /// </summary>
    public FleetStatusReport(IList<FleetStatusItem> items, string companyName)
    {
        this.ConsumptionModeParameter = new DevExpress.XtraReports.Parameters.Parameter();
        this.SelectionParameter = new DevExpress.XtraReports.Parameters.Parameter();
        this.TimeUnitParameter = new DevExpress.XtraReports.Parameters.Parameter();
        this.DisplayModeParameter = new DevExpress.XtraReports.Parameters.Parameter();

        InitializeComponent();

        this.items = items;
        FleetDetailBand.DataSource = items;
        vehicleDetailBand.DataSource = items;
        SecondDetailBand.DataSource = items;
        this.companyName = companyName;
        BindParameters();
        ApplyPersonalOptions(OptionManager.PersonalOptions);

        StringBuilder stringBuilder = new StringBuilder();
        // Builds a string of spaces whose length equals the Length of what ApplyStateReader.Read
        // returns for the current settings, and stores it as the sorting parameter's value.
        stringBuilder.Append(' ', ApplyStateReader.Read(OptionManager).Length);
        parameterSorting.Value = string.Format("{0}", stringBuilder);
    }

    /// <summary>
    /// Gives each of the four parameters a name, a value type and visibility, and loads their
    /// values before adding them to the report. The order of the Parameters.Add calls sets the
    /// order in which the report holds them.
    /// </summary>
    private void BindParameters()
    {
        ConsumptionModeParameter.Name = "ConsumptionMode";
        ConsumptionModeParameter.Type = typeof(ConsumptionMode);
        ConsumptionModeParameter.Visible = true;
        SelectionParameter.Name = "Selection";
        SelectionParameter.Type = typeof(ConsumptionMode);
        SelectionParameter.Visible = true;
        TimeUnitParameter.Name = "TimeUnit";
        TimeUnitParameter.Type = typeof(TimeUnitType);
        TimeUnitParameter.Visible = true;
        DisplayModeParameter.Name = "DisplayMode";
        DisplayModeParameter.Type = typeof(DisplayMode);
        DisplayModeParameter.Visible = true;

        // Values are read here so each parameter already holds a value when it is added below.
        LoadRegistrySettings();

        Parameters.Add(TimeUnitParameter);
        Parameters.Add(SelectionParameter);
        Parameters.Add(ConsumptionModeParameter);
        Parameters.Add(DisplayModeParameter);
    }

    /// <summary>
    /// Reads the four saved settings under the current user's key at RegHelper.RegistryPath. If the
    /// key does not exist, regKey is null and the null-coalescing fallback gives 0. If a value name
    /// is missing, GetValue returns its default of 0. In both cases the parameter gets the enum
    /// member whose value is 0.
    /// </summary>
    private void LoadRegistrySettings()
    {
        using (var regKey = Registry.CurrentUser.OpenSubKey(RegHelper.RegistryPath))
        {
            ConsumptionModeParameter.Value = (ConsumptionMode)(regKey?.GetValue("ConsumptionMode", 0) ?? 0);
            SelectionParameter.Value = (ConsumptionMode)(regKey?.GetValue("Selection", 0) ?? 0);
            TimeUnitParameter.Value = (TimeUnitType)(regKey?.GetValue("TimeUnit", 0) ?? 0);
            DisplayModeParameter.Value = (DisplayMode)(regKey?.GetValue("DisplayMode", 0) ?? 0);
        }
    }

    /// <summary>
    /// Copies the owner and contact details from the personal options into the report parameters
    /// and sets the display name and company. Both option and option.Contact must be non-null, or a
    /// NullReferenceException is thrown here.
    /// </summary>
    private void ApplyPersonalOptions(PersonalOptions option)
    {
        ownerNameParameter.Value = option.Name;
        ownerPhoneParameter.Value = option.Phone;
        ownerEmailParameter.Value = option.Email;
        ownerFaxParameter.Value = option.Fax;
        contactNameParameter.Value = option.Contact.Name;
        contactEmailParameter.Value = option.Contact.Email;
        DisplayName = "Fleet Status Report";
        Company = option.Contact.Company;
    }

    /// <summary>
    /// Shared BeforePrint handler that only acts when the sender is a table cell and passes that
    /// cell on to HighlightFleetStatusCell.
    /// </summary>
    void OnCellBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        if (sender is DevExpress.XtraReports.UI.XRTableCell tableCell)
        {
            HighlightFleetStatusCell(tableCell);
        }
    }

    /// <summary>
    /// Prints an item's text only on the first row of each group, so repeated rows of the same
    /// group are left blank. For example, with GroupIds A, A, B the cell shows text at rows 0 and 2
    /// and an empty string at row 1.
    /// </summary>
    void OnGroupCellBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        var c = sender as DevExpress.XtraReports.UI.XRTableCell;
        if (c == null)
            return;

        // The row index comes from FleetDetailBand, whatever band the sending cell belongs to.
        int index = FleetDetailBand.CurrentRowIndex;

        string value = string.Empty;
        switch (index)
        {
            case 0:
                // Row 0 has no previous item to compare with, so it always shows the first item.
                // An empty list would throw here.
                value = items[0].ToHumanString();
                break;
            default:
                // A negative index falls through and leaves the text empty.
                if (index > 0)
                {
                    if (items[index - 1].GroupId != items[index].GroupId)
                        value = items[index].ToHumanString();
                }
                break;
        }

        // Text is assigned on every row, empty included, so text from an earlier row does not stay
        // on the cell.
        c.Text = value;
        HighlightFleetStatusCell(c);
    }

    /// <summary>
    /// Sets the cell's borders from the current item and the one after it. A summary row gets a
    /// thick black bottom line. Any other row gets a thin gray bottom line unless the next item is
    /// a child of the current group.
    /// </summary>
    void OnStatusCellBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
    {
        var c = sender as DevExpress.XtraReports.UI.XRTableCell;
        if (c == null)
            return;

        var index = FleetDetailBand.CurrentRowIndex;

        // ElementAtOrDefault gives null past the end, so the last row has no next item.
        var item = items.ElementAtOrDefault(index);
        var itemNext = items.ElementAtOrDefault(index + 1);

        // Borders are reset to none, light gray and width 1 on every call, so a border set for an
        // earlier row does not carry over to this one.
        c.BorderColor = Color.LightGray;
        c.Borders = BorderSide.None;
        c.BorderWidth = 1f;

        // A summary row takes the black 2-point bottom border and returns early, skipping the
        // group check below.
        if (item.IsSummary())
        {
            c.BorderColor = Color.Black;
            c.Borders = c.Borders | BorderSide.Bottom;
            c.BorderWidth = 2f;
            return;
        }

        // Compares this item's GroupId with the next item's ParentGroupId. With GroupId 5 and a
        // next ParentGroupId of 5, the next row belongs to this group, so no line is drawn. With a
        // next ParentGroupId of 7, a bottom line closes the group. On the last row the comparison
        // is against null.
        if (item.GroupId != itemNext?.ParentGroupId)
        {
            c.Borders = BorderSide.Bottom;
        }
    }
}
