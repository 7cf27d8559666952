/*
 * Builds a printable port statement-of-facts report on DevExpress XtraReports and fills it from a
 * port view model. The constructor first calls InitializeComponent, which builds the band tree: a
 * title band, then detail report bands for information, bunkers, events and remarks, most of them
 * bound to one object data source. It then swaps the view model in as that source and fills two
 * hidden parameters. Next it trims the five-row event layout to the number of bunkers and sets the
 * display name and company. BeforePrint handlers turn bound port and date values into text as each
 * cell prints.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel;
using static ConstantProvider;
using static StringTable2;

/// <summary>
/// A DevExpress report that also implements the application's IReport interface; every control
/// field below is created and wired only in InitializeComponent, so none may be touched before the
/// constructor calls it.
/// </summary>
public class PortSofReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport {
    /// <summary>
    /// Backing field for Company; ApplyPortItem assigns it once during construction.
    /// </summary>
    private string company;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
    private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
    private DevExpress.XtraReports.UI.DetailBand Detail;
    private DevExpress.XtraReports.UI.XRLabel Title;
    /// <summary>
    /// Holds a format string built from the quantity-decimals option; it is disabled and hidden so
    /// it is never prompted for, and BindBunkerCell copies its value into each bunker value cell.
    /// </summary>
    private DevExpress.XtraReports.Parameters.Parameter QuantityFormatParameter;
    /// <summary>
    /// Holds the distinct names of all non-Trader accounts joined into one string; it is likewise
    /// disabled and hidden.
    /// </summary>
    private DevExpress.XtraReports.Parameters.Parameter AccountNamesParameter;
    private DevExpress.XtraReports.UI.XRControlStyle ReportStyle;
    /// <summary>
    /// Typed to PortSofVM at setup and given the real view model in the constructor; the report
    /// itself and the Bunker and EventReport bands all read from this one source.
    /// </summary>
    private DevExpress.DataAccess.ObjectBinding.ObjectDataSource PortSofDataSource;
    private DevExpress.XtraReports.UI.XRTable RemarkTable;
    private DevExpress.XtraReports.UI.XRTableRow RemarkTitleRow;
    private DevExpress.XtraReports.UI.XRTableCell RemarkTitleCell;
    private DevExpress.XtraReports.UI.XRTable BunkerHeaderTable;
    private DevExpress.XtraReports.UI.XRTableRow BunkerTitleRow;
    private DevExpress.XtraReports.UI.XRTableCell BunkerTitleCell;
    private DevExpress.XtraReports.UI.XRTableRow BunkerHeaderRow1;
    private DevExpress.XtraReports.UI.XRTableCell BunkerHeaderRow1Cell1;
    private DevExpress.XtraReports.UI.XRTableCell BunkerHeaderRow1Cell2;
    private DevExpress.XtraReports.UI.XRTableCell BunkerHeaderRow1Cell3;
    private DevExpress.XtraReports.UI.XRTableCell BunkerHeaderRow1Cell4;
    private DevExpress.XtraReports.UI.XRTableCell BunkerHeaderRow1Cell5;
    private DevExpress.XtraReports.UI.XRTableRow BunkerHeaderRow2;
    private DevExpress.XtraReports.UI.XRTableCell BunkerHeaderRow2Cell1;
    private DevExpress.XtraReports.UI.XRTableCell BunkerHeaderRow2Cell2;
    private DevExpress.XtraReports.UI.XRTableCell BunkerHeaderRow2Cell3;
    private DevExpress.XtraReports.UI.XRTableCell BunkerHeaderRow2Cell4;
    private DevExpress.XtraReports.UI.XRTableCell BunkerHeaderRow2Cell5;
    private DevExpress.XtraReports.UI.XRTableCell BunkerHeaderRow2Cell6;
    private DevExpress.XtraReports.UI.XRTableCell BunkerHeaderRow2Cell7;
    private DevExpress.XtraReports.UI.XRTable BunkerTable;
    private DevExpress.XtraReports.UI.XRTableRow BunkerRow;
    private DevExpress.XtraReports.UI.XRTableCell BunkerCell1;
    private DevExpress.XtraReports.UI.XRTableCell BunkerCell2;
    private DevExpress.XtraReports.UI.XRTableCell BunkerCell4;
    private DevExpress.XtraReports.UI.XRTableCell BunkerCell6;
    private DevExpress.XtraReports.UI.XRTableCell BunkerCell3;
    private DevExpress.XtraReports.UI.XRTableCell BunkerCell5;
    private DevExpress.XtraReports.UI.XRTableCell BunkerCell7;
    private DevExpress.XtraReports.UI.XRTable BunkerFooterTable;
    private DevExpress.XtraReports.UI.XRTableRow BunkerFooterRow;
    private DevExpress.XtraReports.UI.XRTableCell BunkerFooterCell;
    private DevExpress.XtraReports.UI.XRTable EventHeaderTable;
    private DevExpress.XtraReports.UI.XRTableRow EventTitleRow;
    private DevExpress.XtraReports.UI.XRTableCell EventTitleCell;
    private DevExpress.XtraReports.UI.XRTableRow EventHeaderRow1;
    private DevExpress.XtraReports.UI.XRTableCell EventHeaderRow1Cell1;
    private DevExpress.XtraReports.UI.XRTableCell EventHeaderRow1Cell2;
    private DevExpress.XtraReports.UI.XRTableCell EventHeaderRow1Cell3;
    private DevExpress.XtraReports.UI.XRTableCell EventHeaderRow1Cell5;
    private DevExpress.XtraReports.UI.XRTableCell EventHeaderRow1Cell6;
    private DevExpress.XtraReports.UI.XRTableRow EventHeaderRow2;
    private DevExpress.XtraReports.UI.XRTableCell EventHeaderRow2Cell1;
    private DevExpress.XtraReports.UI.XRTableCell EventHeaderRow2Cell2;
    private DevExpress.XtraReports.UI.XRTableCell EventHeaderRow2Cell3;
    private DevExpress.XtraReports.UI.XRTableCell EventHeaderRow2Cell5;
    private DevExpress.XtraReports.UI.XRTableCell EventHeaderRow2Cell6;
    private DevExpress.XtraReports.UI.XRTableCell EventHeaderRow2Cell7;
    private DevExpress.XtraReports.UI.XRTableCell EventHeaderRow1Cell4;
    private DevExpress.XtraReports.UI.XRTableCell EventHeaderRow1Cell8;
    private DevExpress.XtraReports.UI.XRTableCell EventHeaderRow2Cell4;
    private DevExpress.XtraReports.UI.XRTableCell EventHeaderRow2Cell9;
    private DevExpress.XtraReports.UI.XRTable EventFooterTable;
    private DevExpress.XtraReports.UI.XRTableRow EventFooterRow;
    private DevExpress.XtraReports.UI.XRTableCell EventFooterCell;
    private DevExpress.XtraReports.UI.XRTable EventTable;
    private DevExpress.XtraReports.UI.XRTableRow EventRow1;
    private DevExpress.XtraReports.UI.XRTableCell EventRow1Cell1;
    private DevExpress.XtraReports.UI.XRTableCell EventRow1Cell7;
    private DevExpress.XtraReports.UI.XRTableCell EventRow1Cell2;
    private DevExpress.XtraReports.UI.XRTableCell EventRow1Cell3;
    private DevExpress.XtraReports.UI.XRTableCell EventRow1Cell4;
    private DevExpress.XtraReports.UI.XRTableCell EventRow1Cell5;
    private DevExpress.XtraReports.UI.XRTableCell EventRow1Cell6;
    private DevExpress.XtraReports.UI.XRTableCell EventRow1Cell10;
    private DevExpress.XtraReports.UI.XRTableRow EventRow2;
    private DevExpress.XtraReports.UI.XRTableCell EventRow2Cell1;
    private DevExpress.XtraReports.UI.XRTableCell EventRow2Cell2;
    private DevExpress.XtraReports.UI.XRTableCell EventRow2Cell3;
    private DevExpress.XtraReports.UI.XRTableCell EventRow2Cell4;
    private DevExpress.XtraReports.UI.XRTableCell EventRow2Cell5;
    private DevExpress.XtraReports.UI.XRTableCell EventRow2Cell6;
    private DevExpress.XtraReports.UI.XRTableCell EventRow2Cell7;
    private DevExpress.XtraReports.UI.XRTableCell EventRow2Cell10;
    private DevExpress.XtraReports.UI.XRTableRow EventRow3;
    private DevExpress.XtraReports.UI.XRTableCell EventRow3Cell1;
    private DevExpress.XtraReports.UI.XRTableCell EventRow3Cell2;
    private DevExpress.XtraReports.UI.XRTableCell EventRow3Cell3;
    private DevExpress.XtraReports.UI.XRTableCell EventRow3Cell4;
    private DevExpress.XtraReports.UI.XRTableCell EventRow3Cell5;
    private DevExpress.XtraReports.UI.XRTableCell EventRow3Cell6;
    private DevExpress.XtraReports.UI.XRTableCell EventRow3Cell7;
    private DevExpress.XtraReports.UI.XRTableCell EventRow3Cell10;
    private DevExpress.XtraReports.UI.XRTableRow EventRow4;
    private DevExpress.XtraReports.UI.XRTableCell EventRow4Cell1;
    private DevExpress.XtraReports.UI.XRTableCell EventRow4Cell2;
    private DevExpress.XtraReports.UI.XRTableCell EventRow4Cell3;
    private DevExpress.XtraReports.UI.XRTableCell EventRow4Cell4;
    private DevExpress.XtraReports.UI.XRTableCell EventRow4Cell5;
    private DevExpress.XtraReports.UI.XRTableCell EventRow4Cell6;
    private DevExpress.XtraReports.UI.XRTableCell EventRow4Cell7;
    private DevExpress.XtraReports.UI.XRTableCell EventRow4BunkerName;
    private DevExpress.XtraReports.UI.XRTableCell EventRow4BunkerValue;
    private DevExpress.XtraReports.UI.XRTableCell EventRow4Cell10;
    private DevExpress.XtraReports.UI.XRTableRow EventRow5;
    private DevExpress.XtraReports.UI.XRTableCell EventRow5Cell1;
    private DevExpress.XtraReports.UI.XRTableCell EventRow5Cell2;
    private DevExpress.XtraReports.UI.XRTableCell EventRow5Cell3;
    private DevExpress.XtraReports.UI.XRTableCell EventRow5Cell4;
    private DevExpress.XtraReports.UI.XRTableCell EventRow5Cell5;
    private DevExpress.XtraReports.UI.XRTableCell EventRow5Cell6;
    private DevExpress.XtraReports.UI.XRTableCell EventRow5Cell7;
    private DevExpress.XtraReports.UI.XRTableCell EventRow5BunkerName;
    private DevExpress.XtraReports.UI.XRTableCell EventRow5BunkerValue;
    private DevExpress.XtraReports.UI.XRTableCell EventRow5Cell10;
    /// <summary>
    /// Each EventRowN has one BunkerName/BunkerValue cell pair, and SetupBunkers pairs the i-th
    /// bunker with the i-th row's pair.
    /// </summary>
    private DevExpress.XtraReports.UI.XRTableCell EventRow1BunkerName;
    private DevExpress.XtraReports.UI.XRTableCell EventRow1BunkerValue;
    private DevExpress.XtraReports.UI.XRTableCell EventRow2BunkerName;
    private DevExpress.XtraReports.UI.XRTableCell EventRow2BunkerValue;
    private DevExpress.XtraReports.UI.XRTableCell EventRow3BunkerName;
    private DevExpress.XtraReports.UI.XRTableCell EventRow3BunkerValue;
    /// <summary>
    /// Shown only when the data has at least one bunker item; SetupBunkers sets its visibility.
    /// </summary>
    private DevExpress.XtraReports.UI.XRTableCell EventHeaderBunkerCell;
    private DevExpress.XtraReports.UI.XRTableCell EventHeaderRow2Cell8;
    private DevExpress.XtraReports.UI.DetailReportBand Bunker;
    private DevExpress.XtraReports.UI.DetailBand BunkerDetail;
    private DevExpress.XtraReports.UI.ReportHeaderBand BunkerHeader;
    private DevExpress.XtraReports.UI.ReportFooterBand BunkerFooter;
    /// <summary>
    /// Its current row is read by OnEventTimeCellBeforePrint to get the time zone of the event
    /// being printed.
    /// </summary>
    private DevExpress.XtraReports.UI.DetailReportBand EventReport;
    private DevExpress.XtraReports.UI.DetailBand EventDetail;
    private DevExpress.XtraReports.UI.ReportHeaderBand EventHeader;
    private DevExpress.XtraReports.UI.ReportFooterBand EventFooter;
    private DevExpress.XtraReports.UI.DetailReportBand RemarkReport;
    private DevExpress.XtraReports.UI.DetailBand RemarkDetail;
    private DevExpress.XtraReports.UI.DetailReportBand Information;
    private DevExpress.XtraReports.UI.DetailBand InformationDetail;
    private DevExpress.XtraReports.UI.XRTable InformationTable;
    private DevExpress.XtraReports.UI.XRTableRow InformationRow1;
    private DevExpress.XtraReports.UI.XRTableCell InformationRow1Cell1;
    private DevExpress.XtraReports.UI.XRTableCell InformationRow1Cell2;
    private DevExpress.XtraReports.UI.XRTableCell InformationRow1Cell3;
    private DevExpress.XtraReports.UI.XRTableCell InformationRow1Cell4;
    private DevExpress.XtraReports.UI.XRTableRow InformationRow2;
    private DevExpress.XtraReports.UI.XRTableCell InformationRow2Cell1;
    private DevExpress.XtraReports.UI.XRTableCell InformationRow2Cell2;
    private DevExpress.XtraReports.UI.XRTableRow InformationRow3;
    private DevExpress.XtraReports.UI.XRTableCell InformationRow3Cell1;
    private DevExpress.XtraReports.UI.XRTableCell InformationRow3Cell2;
    private DevExpress.XtraReports.UI.XRTableCell InformationRow3Cell3;
    private DevExpress.XtraReports.UI.XRTableCell InformationRow3Cell4;
    private DevExpress.XtraReports.UI.XRTableRow InformationRow4;
    private DevExpress.XtraReports.UI.XRTableCell InformationRow4Cell1;
    private DevExpress.XtraReports.UI.XRTableCell InformationRow4Cell2;
    private DevExpress.XtraReports.UI.XRTableCell InformationRow4Cell3;
    private DevExpress.XtraReports.UI.XRTableRow InformationRow5;
    private DevExpress.XtraReports.UI.XRTableCell InformationRow5Cell1;
    private DevExpress.XtraReports.UI.XRTableCell InformationRow5Cell2;
    private DevExpress.XtraReports.UI.XRTableCell InformationRow5Cell3;
    private DevExpress.XtraReports.UI.XRTableRow InformationRow6;
    private DevExpress.XtraReports.UI.XRTableCell InformationRow6Cell1;
    private DevExpress.XtraReports.UI.XRTableCell InformationRow6Cell2;
    private DevExpress.XtraReports.UI.XRTableCell InformationRow6Cell3;
    private DevExpress.XtraReports.UI.XRTableCell InformationRow6Cell4;
    private DevExpress.XtraReports.UI.XRTableCell InformationRow6Cell5;
    private DevExpress.XtraReports.UI.XRTableCell InformationRow6Cell6;
    private DevExpress.XtraReports.UI.XRTableCell InformationRow6Cell7;
    private DevExpress.XtraReports.UI.XRTableCell InformationRow6Cell8;
    private DevExpress.XtraReports.UI.XRTableCell InformationRow5Cell4;
    private DevExpress.XtraReports.UI.XRTableRow RemarkRow;
    private DevExpress.XtraReports.UI.XRTableCell RemarkCell;

    /// <summary>
    /// Resolved through the provider on every read rather than cached, so each access sees whatever
    /// options the provider returns at that moment.
    /// </summary>
    private OptionSettings OptionManager {
        get {
            return OptionManagerProvider.GetOptionManager();
        }
    }

    /// <summary>
    /// Filled by ApplyPortItem from the workbook's company name, falling back to the personal
    /// options.
    /// </summary>
    public string Company {
        get {
            return company;
        }
        set {
            company = value;
        }
    }

    /// <summary>
    /// Order matters: the data source, parameters and event rows must exist before they are used,
    /// and QuantityFormatParameter must be set before SetupBunkers, because BindBunkerCell reads
    /// its value once, at bind time.
    /// </summary>
    public PortSofReport(Jaldevo.Tramper.ViewModel.PortSof.PortSofVM viewModel) {
        this.InitializeComponent();
        this.PortSofDataSource.DataSource = viewModel;
        this.QuantityFormatParameter.Value = string.Format(StringResolver(160169), this.OptionManager.ApplyState.QuantityDecimals);
        // Accounts of type Trader are dropped, and Distinct keeps the first of any repeated name.
        // For example, A (owner), B (trader), A (charterer) gives just "A". No remaining accounts
        // gives an empty string.
        this.AccountNamesParameter.Value = string.Join(StringResolver(159758), viewModel.Data.Accounts.Where(account => account.Type != Jaldevo.Tramper.Types.Account.PortalAccountType.Trader).Select(account => account.Name).Distinct());
        this.SetupBunkers(viewModel.Data);
        this.ApplyPortItem(viewModel.PortItem, viewModel.Workbook, this.OptionManager.PersonalOption);
    }

    /// <summary>
    /// Adapts the fixed five-row event layout to the bunker list. With 3 bunkers, rows 4 and 5 are
    /// removed and the pairs in rows 1 to 3 get names and bindings. With 7 bunkers nothing is
    /// removed, and the loop stops at the fifth pair, so only five appear. With none, the bunker
    /// header cell is hidden, only row 1 is kept, and every name and value cell is hidden.
    /// </summary>
    private void SetupBunkers(Jaldevo.Tramper.Types.PortSof.PortSofData data) {
        System.Collections.ObjectModel.ObservableCollection<Jaldevo.Tramper.Types.PortSof.PortSofBunkerItem> bunkers = data.Bunker.Items;
        List<XRTableRow> rows = new List<XRTableRow> { this.EventRow1, this.EventRow2, this.EventRow3, this.EventRow4, this.EventRow5 };
        List<XRTableCell> nameCells = new List<XRTableCell> { this.EventRow1BunkerName, this.EventRow2BunkerName, this.EventRow3BunkerName, this.EventRow4BunkerName, this.EventRow5BunkerName };
        List<XRTableCell> valueCells = new List<XRTableCell> { this.EventRow1BunkerValue, this.EventRow2BunkerValue, this.EventRow3BunkerValue, this.EventRow4BunkerValue, this.EventRow5BunkerValue };
        if (bunkers.Any()) {
            this.EventHeaderBunkerCell.Visible = true;
            // Skip(bunkers.Count) yields the rows past the bunker count; when the count is five or
            // more it yields nothing.
            this.RemoveRows(rows.Skip(bunkers.Count));
            for (int i = 0; i < bunkers.Count && i < nameCells.Count; i++) {
                Jaldevo.Types.BunkerType bunkerType = bunkers[i].BunkerType;
                // The name shown is the bunker type's enum name passed through Translate, not a
                // bound value.
                nameCells[i].Text = SelfHolder037.Translate(bunkerType.ToString());
                // Builds the value expression per bunker type, so each row's value cell reads a
                // different bunker quantity from the current event.
                this.BindBunkerCell(valueCells[i], string.Format(StringResolver(159834), StringResolver(159822), bunkerType));
            }
            // Returning here keeps the empty-list branch below from undoing the bunker setup.
            return;
        }
        this.EventHeaderBunkerCell.Visible = false;
        // Row 1 is kept because it holds the cells carrying the event expression bindings and the
        // BeforePrint handlers.
        this.RemoveRows(rows.Skip(1));
        nameCells.ForEach(cell => cell.Visible = false);
        valueCells.ForEach(cell => cell.Visible = false);
    }

    /// <summary>
    /// The format string is copied when the cell is bound, so changing QuantityFormatParameter
    /// afterwards does not reformat cells already bound; a null parameter value becomes an empty
    /// format through Convert.ToString.
    /// </summary>
    private void BindBunkerCell(XRTableCell cell, string expression) {
        this.AddTextBinding(cell, expression);
        cell.TextFormatString = Convert.ToString(this.QuantityFormatParameter.Value);
    }

    /// <summary>
    /// Appends a binding to the cell's collection and leaves any existing bindings in place.
    /// </summary>
    private void AddTextBinding(XRTableCell cell, string expression) {
        cell.ExpressionBindings.Add(new ExpressionBinding(StringResolver(159948), StringResolver(160565), expression));
    }

    /// <summary>
    /// Sets the report's display name from the port and picks the company name, preferring the
    /// workbook's value over the personal options.
    /// </summary>
    private void ApplyPortItem(Jaldevo.Tramper.Types.Voyage.VoyagePortItem portItem,
                               Jaldevo.Tramper.Types.OperationWorkbook workbook,
                               Jaldevo.Tramper.Types.Option.PersonalOptions option) {
        string BuildPortLabel() {
            Jaldevo.Types.IPort port = portItem.Port;
            // A missing port or an empty port name both lead to an empty inner text, so the outer
            // format is applied to an empty string rather than failing.
            string portName = port != null ? port.Name : null;
            string portText = string.IsNullOrEmpty(portName) ? string.Empty : string.Format(StringResolver(330787), portName);
            return string.Format(StringResolver(330797), portText);
        }

        this.DisplayName = BuildPortLabel();
        // The personal-options name is used only when the workbook's company name is null or
        // empty.
        this.Company = string.IsNullOrEmpty(workbook.PersonalInfo.CompanyName) ? option.PersonalInfo.CompanyName : workbook.PersonalInfo.CompanyName;
    }

    /// <summary>
    /// Attached to the information port cell: the bound IPort is turned into text using the current
    /// port display options. Value is then overwritten with that text, so anything reading the cell
    /// value afterwards gets the string and not the port object.
    /// </summary>
    private void OnPortCellBeforePrint(object sender, CancelEventArgs e) {
        var cell = sender as XRTableCell;
        if (cell == null) {
            return;
        }
        Jaldevo.Types.IPort port = cell.Value as Jaldevo.Types.IPort;
        // A null value or any non-IPort value, including a string already written here, leaves the
        // cell's text unchanged.
        if (port == null) {
            return;
        }
        Jaldevo.Tramper.Types.Option.DisplayOptions displayOption = this.OptionManager.DisplayOption;
        cell.Text = PortFormatter.GetPortText(port, displayOption.PortTextType, displayOption.PortTextWithCountry);
        cell.Value = cell.Text;
    }

    /// <summary>
    /// Attached to the first event date cell: a bound DateTime is formatted with a fixed resolved
    /// pattern, and any other value is left as it is.
    /// </summary>
    private void OnDateCellBeforePrint(object sender, CancelEventArgs e) {
        var cell = sender as XRTableCell;
        if (cell == null) {
            return;
        }
        if (!(cell.Value is DateTime date)) {
            return;
        }
        cell.Text = date.ToString(StringResolver(160633));
        cell.Value = cell.Text;
    }

    /// <summary>
    /// Same as OnDateCellBeforePrint but attached to a different event cell and using a different
    /// resolved pattern.
    /// </summary>
    private void OnSecondDateCellBeforePrint(object sender, CancelEventArgs e) {
        var cell = sender as XRTableCell;
        if (cell == null) {
            return;
        }
        if (!(cell.Value is DateTime date)) {
            return;
        }
        cell.Text = date.ToString(StringResolver(158191));
        cell.Value = cell.Text;
    }

    /// <summary>
    /// Attached to the event time cell: the text depends on the time zone of the event row being
    /// printed, so it cannot be a plain format string.
    /// </summary>
    private void OnEventTimeCellBeforePrint(object sender, CancelEventArgs e) {
        var cell = sender as XRTableCell;
        if (cell == null) {
            return;
        }
        if (!(cell.Value is DateTime date)) {
            return;
        }
        // GetCurrentRow gives the data row EventReport is printing at this moment; if it is not a
        // PortSofViewItem the cell keeps its bound text.
        Jaldevo.Tramper.ViewModel.PortSof.PortSofViewItem item = this.EventReport.GetCurrentRow() as Jaldevo.Tramper.ViewModel.PortSof.PortSofViewItem;
        if (item == null) {
            return;
        }
        cell.Text = DateTextField.GetDateTimeText(date, item.TimeZone);
        cell.Value = cell.Text;
    }

    /// <summary>
    /// Disposes the component container, which owns the object data source created in
    /// InitializeComponent, then lets the base report release its own resources.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Designer generated code

    /// <summary>
    /// Creates every band, table, row and cell and wires their bindings and handlers.
    /// BeginInit/EndInit pairs hold back layout until all properties are set. The Level values
    /// (Information 0, Bunker 1, EventReport 2, RemarkReport 3) set the print order of the detail
    /// report bands, not their order in Bands.
    /// </summary>
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        this.TopMargin = new TopMarginBand();
        this.BottomMargin = new BottomMarginBand();
        this.Detail = new DetailBand();
        this.Title = new XRLabel();
        this.EventTable = new XRTable();
        this.EventRow1 = new XRTableRow();
        this.EventRow1Cell1 = new XRTableCell();
        this.EventRow1Cell2 = new XRTableCell();
        this.EventRow1Cell3 = new XRTableCell();
        this.EventRow1Cell4 = new XRTableCell();
        this.EventRow1Cell5 = new XRTableCell();
        this.EventRow1Cell6 = new XRTableCell();
        this.EventRow1Cell7 = new XRTableCell();
        this.EventRow1BunkerName = new XRTableCell();
        this.EventRow1BunkerValue = new XRTableCell();
        this.EventRow1Cell10 = new XRTableCell();
        this.EventRow2 = new XRTableRow();
        this.EventRow2Cell1 = new XRTableCell();
        this.EventRow2Cell2 = new XRTableCell();
        this.EventRow2Cell3 = new XRTableCell();
        this.EventRow2Cell4 = new XRTableCell();
        this.EventRow2Cell5 = new XRTableCell();
        this.EventRow2Cell6 = new XRTableCell();
        this.EventRow2Cell7 = new XRTableCell();
        this.EventRow2BunkerName = new XRTableCell();
        this.EventRow2BunkerValue = new XRTableCell();
        this.EventRow2Cell10 = new XRTableCell();
        this.EventRow3 = new XRTableRow();
        this.EventRow3Cell1 = new XRTableCell();
        this.EventRow3Cell2 = new XRTableCell();
        this.EventRow3Cell3 = new XRTableCell();
        this.EventRow3Cell4 = new XRTableCell();
        this.EventRow3Cell5 = new XRTableCell();
        this.EventRow3Cell6 = new XRTableCell();
        this.EventRow3Cell7 = new XRTableCell();
        this.EventRow3BunkerName = new XRTableCell();
        this.EventRow3BunkerValue = new XRTableCell();
        this.EventRow3Cell10 = new XRTableCell();
        this.EventRow4 = new XRTableRow();
        this.EventRow4Cell1 = new XRTableCell();
        this.EventRow4Cell2 = new XRTableCell();
        this.EventRow4Cell3 = new XRTableCell();
        this.EventRow4Cell4 = new XRTableCell();
        this.EventRow4Cell5 = new XRTableCell();
        this.EventRow4Cell6 = new XRTableCell();
        this.EventRow4Cell7 = new XRTableCell();
        this.EventRow4BunkerName = new XRTableCell();
        this.EventRow4BunkerValue = new XRTableCell();
        this.EventRow4Cell10 = new XRTableCell();
        this.EventRow5 = new XRTableRow();
        this.EventRow5Cell1 = new XRTableCell();
        this.EventRow5Cell2 = new XRTableCell();
        this.EventRow5Cell3 = new XRTableCell();
        this.EventRow5Cell4 = new XRTableCell();
        this.EventRow5Cell5 = new XRTableCell();
        this.EventRow5Cell6 = new XRTableCell();
        this.EventRow5Cell7 = new XRTableCell();
        this.EventRow5BunkerName = new XRTableCell();
        this.EventRow5BunkerValue = new XRTableCell();
        this.EventRow5Cell10 = new XRTableCell();
        this.EventHeaderTable = new XRTable();
        this.EventTitleRow = new XRTableRow();
        this.EventTitleCell = new XRTableCell();
        this.EventHeaderRow1 = new XRTableRow();
        this.EventHeaderRow1Cell1 = new XRTableCell();
        this.EventHeaderRow1Cell2 = new XRTableCell();
        this.EventHeaderRow1Cell3 = new XRTableCell();
        this.EventHeaderRow1Cell4 = new XRTableCell();
        this.EventHeaderRow1Cell5 = new XRTableCell();
        this.EventHeaderRow1Cell6 = new XRTableCell();
        this.EventHeaderBunkerCell = new XRTableCell();
        this.EventHeaderRow1Cell8 = new XRTableCell();
        this.EventHeaderRow2 = new XRTableRow();
        this.EventHeaderRow2Cell1 = new XRTableCell();
        this.EventHeaderRow2Cell2 = new XRTableCell();
        this.EventHeaderRow2Cell3 = new XRTableCell();
        this.EventHeaderRow2Cell4 = new XRTableCell();
        this.EventHeaderRow2Cell5 = new XRTableCell();
        this.EventHeaderRow2Cell6 = new XRTableCell();
        this.EventHeaderRow2Cell7 = new XRTableCell();
        this.EventHeaderRow2Cell8 = new XRTableCell();
        this.EventHeaderRow2Cell9 = new XRTableCell();
        this.EventFooterTable = new XRTable();
        this.EventFooterRow = new XRTableRow();
        this.EventFooterCell = new XRTableCell();
        this.RemarkTable = new XRTable();
        this.RemarkTitleRow = new XRTableRow();
        this.RemarkTitleCell = new XRTableCell();
        this.BunkerTable = new XRTable();
        this.BunkerRow = new XRTableRow();
        this.BunkerCell1 = new XRTableCell();
        this.BunkerCell2 = new XRTableCell();
        this.BunkerCell3 = new XRTableCell();
        this.BunkerCell4 = new XRTableCell();
        this.BunkerCell5 = new XRTableCell();
        this.BunkerCell6 = new XRTableCell();
        this.BunkerCell7 = new XRTableCell();
        this.BunkerHeaderTable = new XRTable();
        this.BunkerTitleRow = new XRTableRow();
        this.BunkerTitleCell = new XRTableCell();
        this.BunkerHeaderRow1 = new XRTableRow();
        this.BunkerHeaderRow1Cell1 = new XRTableCell();
        this.BunkerHeaderRow1Cell2 = new XRTableCell();
        this.BunkerHeaderRow1Cell3 = new XRTableCell();
        this.BunkerHeaderRow1Cell4 = new XRTableCell();
        this.BunkerHeaderRow1Cell5 = new XRTableCell();
        this.BunkerHeaderRow2 = new XRTableRow();
        this.BunkerHeaderRow2Cell1 = new XRTableCell();
        this.BunkerHeaderRow2Cell2 = new XRTableCell();
        this.BunkerHeaderRow2Cell3 = new XRTableCell();
        this.BunkerHeaderRow2Cell4 = new XRTableCell();
        this.BunkerHeaderRow2Cell5 = new XRTableCell();
        this.BunkerHeaderRow2Cell6 = new XRTableCell();
        this.BunkerHeaderRow2Cell7 = new XRTableCell();
        this.BunkerFooterTable = new XRTable();
        this.BunkerFooterRow = new XRTableRow();
        this.BunkerFooterCell = new XRTableCell();
        this.QuantityFormatParameter = new DevExpress.XtraReports.Parameters.Parameter();
        this.AccountNamesParameter = new DevExpress.XtraReports.Parameters.Parameter();
        this.ReportStyle = new XRControlStyle();
        this.Bunker = new DetailReportBand();
        this.BunkerDetail = new DetailBand();
        this.BunkerHeader = new ReportHeaderBand();
        this.BunkerFooter = new ReportFooterBand();
        this.PortSofDataSource = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
        this.EventReport = new DetailReportBand();
        this.EventDetail = new DetailBand();
        this.EventHeader = new ReportHeaderBand();
        this.EventFooter = new ReportFooterBand();
        this.RemarkReport = new DetailReportBand();
        this.RemarkDetail = new DetailBand();
        this.Information = new DetailReportBand();
        this.InformationDetail = new DetailBand();
        this.InformationTable = new XRTable();
        this.InformationRow1 = new XRTableRow();
        this.InformationRow1Cell1 = new XRTableCell();
        this.InformationRow1Cell2 = new XRTableCell();
        this.InformationRow1Cell3 = new XRTableCell();
        this.InformationRow1Cell4 = new XRTableCell();
        this.InformationRow2 = new XRTableRow();
        this.InformationRow2Cell1 = new XRTableCell();
        this.InformationRow2Cell2 = new XRTableCell();
        this.InformationRow3 = new XRTableRow();
        this.InformationRow3Cell1 = new XRTableCell();
        this.InformationRow3Cell2 = new XRTableCell();
        this.InformationRow3Cell3 = new XRTableCell();
        this.InformationRow3Cell4 = new XRTableCell();
        this.InformationRow4 = new XRTableRow();
        this.InformationRow4Cell1 = new XRTableCell();
        this.InformationRow4Cell2 = new XRTableCell();
        this.InformationRow4Cell3 = new XRTableCell();
        this.InformationRow5 = new XRTableRow();
        this.InformationRow5Cell1 = new XRTableCell();
        this.InformationRow5Cell2 = new XRTableCell();
        this.InformationRow5Cell3 = new XRTableCell();
        this.InformationRow5Cell4 = new XRTableCell();
        this.InformationRow6 = new XRTableRow();
        this.InformationRow6Cell1 = new XRTableCell();
        this.InformationRow6Cell2 = new XRTableCell();
        this.InformationRow6Cell3 = new XRTableCell();
        this.InformationRow6Cell4 = new XRTableCell();
        this.InformationRow6Cell5 = new XRTableCell();
        this.InformationRow6Cell6 = new XRTableCell();
        this.InformationRow6Cell7 = new XRTableCell();
        this.InformationRow6Cell8 = new XRTableCell();
        this.RemarkRow = new XRTableRow();
        this.RemarkCell = new XRTableCell();
        ((ISupportInitialize)(this.EventTable)).BeginInit();
        ((ISupportInitialize)(this.EventHeaderTable)).BeginInit();
        ((ISupportInitialize)(this.EventFooterTable)).BeginInit();
        ((ISupportInitialize)(this.RemarkTable)).BeginInit();
        ((ISupportInitialize)(this.BunkerTable)).BeginInit();
        ((ISupportInitialize)(this.BunkerHeaderTable)).BeginInit();
        ((ISupportInitialize)(this.BunkerFooterTable)).BeginInit();
        ((ISupportInitialize)(this.PortSofDataSource)).BeginInit();
        ((ISupportInitialize)(this.InformationTable)).BeginInit();
        ((ISupportInitialize)(this)).BeginInit();
        //
        // TopMargin
        //
        this.TopMargin.HeightF = FloatConstantProvider(0);
        this.TopMargin.Name = StringResolver(158511);
        //
        // BottomMargin
        //
        this.BottomMargin.HeightF = FloatConstantProvider(0);
        this.BottomMargin.Name = StringResolver(158528);
        //
        // Detail
        //
        this.Detail.Controls.AddRange(new XRControl[] { this.Title });
        this.Detail.HeightF = FloatConstantProvider(1);
        this.Detail.Name = StringResolver(158565);
        //
        // Title
        //
        this.Title.Font = new DXFont(StringResolver(158562), FloatConstantProvider(2), DXFontStyle.Bold | DXFontStyle.Underline);
        this.Title.LocationFloat = new PointFloat(FloatConstantProvider(3), FloatConstantProvider(3));
        this.Title.Multiline = true;
        this.Title.Name = StringResolver(158606);
        this.Title.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(4));
        this.Title.SizeF = new System.Drawing.SizeF(FloatConstantProvider(5), FloatConstantProvider(6));
        this.Title.StylePriority.UseFont = false;
        this.Title.StylePriority.UseTextAlignment = false;
        this.Title.Text = StringResolver(158256);
        this.Title.TextAlignment = (TextAlignment)IntConstantProvider(32);
        //
        // EventTable
        //
        this.EventTable.LocationFloat = new PointFloat(FloatConstantProvider(3), FloatConstantProvider(3));
        this.EventTable.Name = StringResolver(158242);
        this.EventTable.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(8));
        this.EventTable.ProcessHiddenCellMode = (ProcessHiddenCellMode)IntConstantProvider(5);
        this.EventTable.Rows.AddRange(new XRTableRow[] { this.EventRow1, this.EventRow2, this.EventRow3, this.EventRow4, this.EventRow5 });
        this.EventTable.SizeF = new System.Drawing.SizeF(FloatConstantProvider(5), FloatConstantProvider(13));
        //
        // EventRow1
        //
        this.EventRow1.Cells.AddRange(new XRTableCell[] { this.EventRow1Cell1, this.EventRow1Cell2, this.EventRow1Cell3, this.EventRow1Cell4, this.EventRow1Cell5, this.EventRow1Cell6, this.EventRow1Cell7, this.EventRow1BunkerName, this.EventRow1BunkerValue, this.EventRow1Cell10 });
        this.EventRow1.Name = StringResolver(158393);
        this.EventRow1.Padding = new PaddingInfo(2, 2, 4, 0, FloatConstantProvider(4));
        this.EventRow1.StylePriority.UsePadding = false;
        this.EventRow1.StylePriority.UseTextAlignment = false;
        this.EventRow1.TextAlignment = TextAlignment.TopLeft;
        this.EventRow1.Weight = ScaledValueProvider(9);
        //
        // EventRow1Cell1
        //
        this.EventRow1Cell1.CanGrow = false;
        this.EventRow1Cell1.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding(StringResolver(158976), StringResolver(159028), StringResolver(159020)) });
        this.EventRow1Cell1.Multiline = true;
        this.EventRow1Cell1.Name = StringResolver(159080);
        this.EventRow1Cell1.Padding = new PaddingInfo(4, 2, 4, 0, FloatConstantProvider(4));
        this.EventRow1Cell1.RowSpan = 5;
        this.EventRow1Cell1.StylePriority.UsePadding = false;
        this.EventRow1Cell1.Text = StringResolver(159080);
        this.EventRow1Cell1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow1Cell1.Weight = ScaledValueProvider(118);
        //
        // EventRow1Cell2
        //
        this.EventRow1Cell2.CanGrow = false;
        this.EventRow1Cell2.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding(StringResolver(158976), StringResolver(159028), StringResolver(159112)) });
        this.EventRow1Cell2.Multiline = true;
        this.EventRow1Cell2.Name = StringResolver(159192);
        this.EventRow1Cell2.RowSpan = 5;
        this.EventRow1Cell2.StylePriority.UseTextAlignment = false;
        this.EventRow1Cell2.Text = StringResolver(159192);
        this.EventRow1Cell2.TextAlignment = TextAlignment.TopCenter;
        this.EventRow1Cell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow1Cell2.Weight = ScaledValueProvider(119);
        //
        // EventRow1Cell3
        //
        this.EventRow1Cell3.CanGrow = false;
        this.EventRow1Cell3.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding(StringResolver(158976), StringResolver(159028), StringResolver(159221)) });
        this.EventRow1Cell3.Multiline = true;
        this.EventRow1Cell3.Name = StringResolver(158733);
        this.EventRow1Cell3.RowSpan = 5;
        this.EventRow1Cell3.Text = StringResolver(158733);
        this.EventRow1Cell3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow1Cell3.Weight = ScaledValueProvider(120);
        this.EventRow1Cell3.BeforePrint += new BeforePrintEventHandler(this.OnDateCellBeforePrint);
        //
        // EventRow1Cell4
        //
        this.EventRow1Cell4.CanGrow = false;
        this.EventRow1Cell4.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding(StringResolver(158976), StringResolver(159028), StringResolver(158832)) });
        this.EventRow1Cell4.Multiline = true;
        this.EventRow1Cell4.Name = StringResolver(158878);
        this.EventRow1Cell4.RowSpan = 5;
        this.EventRow1Cell4.Text = StringResolver(158878);
        this.EventRow1Cell4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow1Cell4.Weight = ScaledValueProvider(121);
        //
        // EventRow1Cell5
        //
        this.EventRow1Cell5.CanGrow = false;
        this.EventRow1Cell5.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding(StringResolver(158976), StringResolver(159028), StringResolver(158913)) });
        this.EventRow1Cell5.Multiline = true;
        this.EventRow1Cell5.Name = StringResolver(158971);
        this.EventRow1Cell5.RowSpan = 5;
        this.EventRow1Cell5.Text = StringResolver(158971);
        this.EventRow1Cell5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow1Cell5.Weight = ScaledValueProvider(122);
        this.EventRow1Cell5.BeforePrint += new BeforePrintEventHandler(this.OnSecondDateCellBeforePrint);
        //
        // EventRow1Cell6
        //
        this.EventRow1Cell6.CanGrow = false;
        this.EventRow1Cell6.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding(StringResolver(158976), StringResolver(159028), StringResolver(159515)) });
        this.EventRow1Cell6.Multiline = true;
        this.EventRow1Cell6.Name = StringResolver(159551);
        this.EventRow1Cell6.RowSpan = 5;
        this.EventRow1Cell6.Text = StringResolver(159551);
        this.EventRow1Cell6.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow1Cell6.Weight = ScaledValueProvider(123);
        this.EventRow1Cell6.BeforePrint += new BeforePrintEventHandler(this.OnEventTimeCellBeforePrint);
        //
        // EventRow1Cell7
        //
        this.EventRow1Cell7.CanGrow = false;
        this.EventRow1Cell7.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding(StringResolver(158976), StringResolver(159028), StringResolver(159553)) });
        this.EventRow1Cell7.Multiline = true;
        this.EventRow1Cell7.Name = StringResolver(159595);
        this.EventRow1Cell7.RowSpan = 5;
        this.EventRow1Cell7.Text = StringResolver(159595);
        this.EventRow1Cell7.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow1Cell7.Weight = ScaledValueProvider(124);
        //
        // EventRow1BunkerName
        //
        this.EventRow1BunkerName.CanGrow = false;
        this.EventRow1BunkerName.Name = StringResolver(159702);
        this.EventRow1BunkerName.Text = StringResolver(159684);
        this.EventRow1BunkerName.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow1BunkerName.Weight = ScaledValueProvider(125);
        this.EventRow1BunkerName.WordWrap = false;
        //
        // EventRow1BunkerValue
        //
        this.EventRow1BunkerValue.CanGrow = false;
        this.EventRow1BunkerValue.Name = StringResolver(159720);
        this.EventRow1BunkerValue.StylePriority.UseTextAlignment = false;
        this.EventRow1BunkerValue.TextAlignment = TextAlignment.TopRight;
        this.EventRow1BunkerValue.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow1BunkerValue.Weight = ScaledValueProvider(126);
        this.EventRow1BunkerValue.WordWrap = false;
        //
        // EventRow1Cell10
        //
        this.EventRow1Cell10.CanGrow = false;
        this.EventRow1Cell10.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding(StringResolver(158976), StringResolver(159028), StringResolver(159245)) });
        this.EventRow1Cell10.Multiline = true;
        this.EventRow1Cell10.Name = StringResolver(159319);
        this.EventRow1Cell10.Padding = new PaddingInfo(2, 4, 4, 0, FloatConstantProvider(4));
        this.EventRow1Cell10.RowSpan = 5;
        this.EventRow1Cell10.StylePriority.UsePadding = false;
        this.EventRow1Cell10.Text = StringResolver(159319);
        this.EventRow1Cell10.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow1Cell10.Weight = ScaledValueProvider(127);
        //
        // EventRow2
        //
        this.EventRow2.Cells.AddRange(new XRTableCell[] { this.EventRow2Cell1, this.EventRow2Cell2, this.EventRow2Cell3, this.EventRow2Cell4, this.EventRow2Cell5, this.EventRow2Cell6, this.EventRow2Cell7, this.EventRow2BunkerName, this.EventRow2BunkerValue, this.EventRow2Cell10 });
        this.EventRow2.Name = StringResolver(159345);
        this.EventRow2.Padding = new PaddingInfo(2, 2, 4, 0, FloatConstantProvider(4));
        this.EventRow2.StylePriority.UsePadding = false;
        this.EventRow2.StylePriority.UseTextAlignment = false;
        this.EventRow2.TextAlignment = TextAlignment.TopLeft;
        this.EventRow2.Weight = ScaledValueProvider(9);
        //
        // EventRow2Cell1
        //
        this.EventRow2Cell1.CanGrow = false;
        this.EventRow2Cell1.Name = StringResolver(159339);
        this.EventRow2Cell1.Text = StringResolver(159339);
        this.EventRow2Cell1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow2Cell1.Weight = ScaledValueProvider(118);
        this.EventRow2Cell1.WordWrap = false;
        //
        // EventRow2Cell2
        //
        this.EventRow2Cell2.CanGrow = false;
        this.EventRow2Cell2.Name = StringResolver(159372);
        this.EventRow2Cell2.Text = StringResolver(159372);
        this.EventRow2Cell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow2Cell2.Weight = ScaledValueProvider(119);
        this.EventRow2Cell2.WordWrap = false;
        //
        // EventRow2Cell3
        //
        this.EventRow2Cell3.CanGrow = false;
        this.EventRow2Cell3.Name = StringResolver(154101);
        this.EventRow2Cell3.Text = StringResolver(154101);
        this.EventRow2Cell3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow2Cell3.Weight = ScaledValueProvider(120);
        this.EventRow2Cell3.WordWrap = false;
        //
        // EventRow2Cell4
        //
        this.EventRow2Cell4.CanGrow = false;
        this.EventRow2Cell4.Name = StringResolver(154089);
        this.EventRow2Cell4.Text = StringResolver(154089);
        this.EventRow2Cell4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow2Cell4.Weight = ScaledValueProvider(121);
        this.EventRow2Cell4.WordWrap = false;
        //
        // EventRow2Cell5
        //
        this.EventRow2Cell5.CanGrow = false;
        this.EventRow2Cell5.Name = StringResolver(153662);
        this.EventRow2Cell5.Text = StringResolver(153662);
        this.EventRow2Cell5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow2Cell5.Weight = ScaledValueProvider(122);
        this.EventRow2Cell5.WordWrap = false;
        //
        // EventRow2Cell6
        //
        this.EventRow2Cell6.CanGrow = false;
        this.EventRow2Cell6.Name = StringResolver(153808);
        this.EventRow2Cell6.Text = StringResolver(153808);
        this.EventRow2Cell6.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow2Cell6.Weight = ScaledValueProvider(128);
        this.EventRow2Cell6.WordWrap = false;
        //
        // EventRow2Cell7
        //
        this.EventRow2Cell7.CanGrow = false;
        this.EventRow2Cell7.Name = StringResolver(153830);
        this.EventRow2Cell7.Text = StringResolver(153830);
        this.EventRow2Cell7.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow2Cell7.Weight = ScaledValueProvider(129);
        this.EventRow2Cell7.WordWrap = false;
        //
        // EventRow2BunkerName
        //
        this.EventRow2BunkerName.CanGrow = false;
        this.EventRow2BunkerName.Name = StringResolver(154407);
        this.EventRow2BunkerName.Text = StringResolver(154201);
        this.EventRow2BunkerName.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow2BunkerName.Weight = ScaledValueProvider(125);
        this.EventRow2BunkerName.WordWrap = false;
        //
        // EventRow2BunkerValue
        //
        this.EventRow2BunkerValue.CanGrow = false;
        this.EventRow2BunkerValue.Name = StringResolver(154894);
        this.EventRow2BunkerValue.StylePriority.UseTextAlignment = false;
        this.EventRow2BunkerValue.TextAlignment = TextAlignment.TopRight;
        this.EventRow2BunkerValue.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow2BunkerValue.Weight = ScaledValueProvider(126);
        this.EventRow2BunkerValue.WordWrap = false;
        //
        // EventRow2Cell10
        //
        this.EventRow2Cell10.CanGrow = false;
        this.EventRow2Cell10.Name = StringResolver(154962);
        this.EventRow2Cell10.Padding = new PaddingInfo(2, 4, 4, 0, FloatConstantProvider(4));
        this.EventRow2Cell10.StylePriority.UsePadding = false;
        this.EventRow2Cell10.Text = StringResolver(154962);
        this.EventRow2Cell10.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow2Cell10.Weight = ScaledValueProvider(127);
        this.EventRow2Cell10.WordWrap = false;
        //
        // EventRow3
        //
        this.EventRow3.Cells.AddRange(new XRTableCell[] { this.EventRow3Cell1, this.EventRow3Cell2, this.EventRow3Cell3, this.EventRow3Cell4, this.EventRow3Cell5, this.EventRow3Cell6, this.EventRow3Cell7, this.EventRow3BunkerName, this.EventRow3BunkerValue, this.EventRow3Cell10 });
        this.EventRow3.Name = StringResolver(153298);
        this.EventRow3.Padding = new PaddingInfo(2, 2, 4, 0, FloatConstantProvider(4));
        this.EventRow3.StylePriority.UsePadding = false;
        this.EventRow3.StylePriority.UseTextAlignment = false;
        this.EventRow3.TextAlignment = TextAlignment.TopLeft;
        this.EventRow3.Weight = ScaledValueProvider(9);
        //
        // EventRow3Cell1
        //
        this.EventRow3Cell1.CanGrow = false;
        this.EventRow3Cell1.Name = StringResolver(153286);
        this.EventRow3Cell1.Text = StringResolver(153286);
        this.EventRow3Cell1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow3Cell1.Weight = ScaledValueProvider(118);
        this.EventRow3Cell1.WordWrap = false;
        //
        // EventRow3Cell2
        //
        this.EventRow3Cell2.CanGrow = false;
        this.EventRow3Cell2.Name = StringResolver(149844);
        this.EventRow3Cell2.Text = StringResolver(149844);
        this.EventRow3Cell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow3Cell2.Weight = ScaledValueProvider(119);
        this.EventRow3Cell2.WordWrap = false;
        //
        // EventRow3Cell3
        //
        this.EventRow3Cell3.CanGrow = false;
        this.EventRow3Cell3.Name = StringResolver(149829);
        this.EventRow3Cell3.Text = StringResolver(149829);
        this.EventRow3Cell3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow3Cell3.Weight = ScaledValueProvider(120);
        this.EventRow3Cell3.WordWrap = false;
        //
        // EventRow3Cell4
        //
        this.EventRow3Cell4.CanGrow = false;
        this.EventRow3Cell4.Name = StringResolver(149916);
        this.EventRow3Cell4.Text = StringResolver(149916);
        this.EventRow3Cell4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow3Cell4.Weight = ScaledValueProvider(121);
        this.EventRow3Cell4.WordWrap = false;
        //
        // EventRow3Cell5
        //
        this.EventRow3Cell5.CanGrow = false;
        this.EventRow3Cell5.Name = StringResolver(150010);
        this.EventRow3Cell5.Text = StringResolver(150010);
        this.EventRow3Cell5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow3Cell5.Weight = ScaledValueProvider(122);
        this.EventRow3Cell5.WordWrap = false;
        //
        // EventRow3Cell6
        //
        this.EventRow3Cell6.CanGrow = false;
        this.EventRow3Cell6.Name = StringResolver(150459);
        this.EventRow3Cell6.Text = StringResolver(150459);
        this.EventRow3Cell6.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow3Cell6.Weight = ScaledValueProvider(128);
        this.EventRow3Cell6.WordWrap = false;
        //
        // EventRow3Cell7
        //
        this.EventRow3Cell7.CanGrow = false;
        this.EventRow3Cell7.Name = StringResolver(148085);
        this.EventRow3Cell7.Text = StringResolver(148085);
        this.EventRow3Cell7.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow3Cell7.Weight = ScaledValueProvider(129);
        this.EventRow3Cell7.WordWrap = false;
        //
        // EventRow3BunkerName
        //
        this.EventRow3BunkerName.CanGrow = false;
        this.EventRow3BunkerName.Name = StringResolver(148118);
        this.EventRow3BunkerName.Text = StringResolver(148885);
        this.EventRow3BunkerName.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow3BunkerName.Weight = ScaledValueProvider(125);
        this.EventRow3BunkerName.WordWrap = false;
        //
        // EventRow3BunkerValue
        //
        this.EventRow3BunkerValue.CanGrow = false;
        this.EventRow3BunkerValue.Name = StringResolver(148883);
        this.EventRow3BunkerValue.StylePriority.UseTextAlignment = false;
        this.EventRow3BunkerValue.TextAlignment = TextAlignment.TopRight;
        this.EventRow3BunkerValue.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow3BunkerValue.Weight = ScaledValueProvider(126);
        this.EventRow3BunkerValue.WordWrap = false;
        //
        // EventRow3Cell10
        //
        this.EventRow3Cell10.CanGrow = false;
        this.EventRow3Cell10.Name = StringResolver(149267);
        this.EventRow3Cell10.Padding = new PaddingInfo(2, 4, 4, 0, FloatConstantProvider(4));
        this.EventRow3Cell10.StylePriority.UsePadding = false;
        this.EventRow3Cell10.Text = StringResolver(149267);
        this.EventRow3Cell10.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow3Cell10.Weight = ScaledValueProvider(127);
        this.EventRow3Cell10.WordWrap = false;
        //
        // EventRow4
        //
        this.EventRow4.Cells.AddRange(new XRTableCell[] { this.EventRow4Cell1, this.EventRow4Cell2, this.EventRow4Cell3, this.EventRow4Cell4, this.EventRow4Cell5, this.EventRow4Cell6, this.EventRow4Cell7, this.EventRow4BunkerName, this.EventRow4BunkerValue, this.EventRow4Cell10 });
        this.EventRow4.Name = StringResolver(149281);
        this.EventRow4.Padding = new PaddingInfo(2, 2, 4, 0, FloatConstantProvider(4));
        this.EventRow4.StylePriority.UsePadding = false;
        this.EventRow4.StylePriority.UseTextAlignment = false;
        this.EventRow4.TextAlignment = TextAlignment.TopLeft;
        this.EventRow4.Weight = ScaledValueProvider(9);
        //
        // EventRow4Cell1
        //
        this.EventRow4Cell1.CanGrow = false;
        this.EventRow4Cell1.Name = StringResolver(149314);
        this.EventRow4Cell1.Text = StringResolver(149314);
        this.EventRow4Cell1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow4Cell1.Weight = ScaledValueProvider(118);
        this.EventRow4Cell1.WordWrap = false;
        //
        // EventRow4Cell2
        //
        this.EventRow4Cell2.CanGrow = false;
        this.EventRow4Cell2.Name = StringResolver(149429);
        this.EventRow4Cell2.Text = StringResolver(149429);
        this.EventRow4Cell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow4Cell2.Weight = ScaledValueProvider(119);
        this.EventRow4Cell2.WordWrap = false;
        //
        // EventRow4Cell3
        //
        this.EventRow4Cell3.CanGrow = false;
        this.EventRow4Cell3.Name = StringResolver(148996);
        this.EventRow4Cell3.Text = StringResolver(148996);
        this.EventRow4Cell3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow4Cell3.Weight = ScaledValueProvider(120);
        this.EventRow4Cell3.WordWrap = false;
        //
        // EventRow4Cell4
        //
        this.EventRow4Cell4.CanGrow = false;
        this.EventRow4Cell4.Name = StringResolver(179875);
        this.EventRow4Cell4.Text = StringResolver(179875);
        this.EventRow4Cell4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow4Cell4.Weight = ScaledValueProvider(121);
        this.EventRow4Cell4.WordWrap = false;
        //
        // EventRow4Cell5
        //
        this.EventRow4Cell5.CanGrow = false;
        this.EventRow4Cell5.Name = StringResolver(179906);
        this.EventRow4Cell5.Text = StringResolver(179906);
        this.EventRow4Cell5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow4Cell5.Weight = ScaledValueProvider(122);
        this.EventRow4Cell5.WordWrap = false;
        //
        // EventRow4Cell6
        //
        this.EventRow4Cell6.CanGrow = false;
        this.EventRow4Cell6.Name = StringResolver(176473);
        this.EventRow4Cell6.Text = StringResolver(176473);
        this.EventRow4Cell6.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow4Cell6.Weight = ScaledValueProvider(128);
        this.EventRow4Cell6.WordWrap = false;
        //
        // EventRow4Cell7
        //
        this.EventRow4Cell7.CanGrow = false;
        this.EventRow4Cell7.Name = StringResolver(174911);
        this.EventRow4Cell7.Text = StringResolver(174911);
        this.EventRow4Cell7.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow4Cell7.Weight = ScaledValueProvider(129);
        this.EventRow4Cell7.WordWrap = false;
        //
        // EventRow4BunkerName
        //
        this.EventRow4BunkerName.CanGrow = false;
        this.EventRow4BunkerName.Name = StringResolver(173461);
        this.EventRow4BunkerName.Text = StringResolver(173520);
        this.EventRow4BunkerName.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow4BunkerName.Weight = ScaledValueProvider(125);
        this.EventRow4BunkerName.WordWrap = false;
        //
        // EventRow4BunkerValue
        //
        this.EventRow4BunkerValue.CanGrow = false;
        this.EventRow4BunkerValue.Name = StringResolver(170651);
        this.EventRow4BunkerValue.StylePriority.UseTextAlignment = false;
        this.EventRow4BunkerValue.TextAlignment = TextAlignment.TopRight;
        this.EventRow4BunkerValue.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow4BunkerValue.Weight = ScaledValueProvider(126);
        this.EventRow4BunkerValue.WordWrap = false;
        //
        // EventRow4Cell10
        //
        this.EventRow4Cell10.CanGrow = false;
        this.EventRow4Cell10.Name = StringResolver(170684);
        this.EventRow4Cell10.Padding = new PaddingInfo(2, 4, 4, 0, FloatConstantProvider(4));
        this.EventRow4Cell10.StylePriority.UsePadding = false;
        this.EventRow4Cell10.Text = StringResolver(170684);
        this.EventRow4Cell10.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow4Cell10.Weight = ScaledValueProvider(127);
        this.EventRow4Cell10.WordWrap = false;
        //
        // EventRow5
        //
        this.EventRow5.Cells.AddRange(new XRTableCell[] { this.EventRow5Cell1, this.EventRow5Cell2, this.EventRow5Cell3, this.EventRow5Cell4, this.EventRow5Cell5, this.EventRow5Cell6, this.EventRow5Cell7, this.EventRow5BunkerName, this.EventRow5BunkerValue, this.EventRow5Cell10 });
        this.EventRow5.Name = StringResolver(170724);
        this.EventRow5.Padding = new PaddingInfo(2, 2, 4, 0, FloatConstantProvider(4));
        this.EventRow5.StylePriority.UsePadding = false;
        this.EventRow5.StylePriority.UseTextAlignment = false;
        this.EventRow5.TextAlignment = TextAlignment.TopLeft;
        this.EventRow5.Weight = ScaledValueProvider(9);
        //
        // EventRow5Cell1
        //
        this.EventRow5Cell1.CanGrow = false;
        this.EventRow5Cell1.Name = StringResolver(168887);
        this.EventRow5Cell1.Text = StringResolver(168887);
        this.EventRow5Cell1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow5Cell1.Weight = ScaledValueProvider(118);
        this.EventRow5Cell1.WordWrap = false;
        //
        // EventRow5Cell2
        //
        this.EventRow5Cell2.CanGrow = false;
        this.EventRow5Cell2.Name = StringResolver(168877);
        this.EventRow5Cell2.Text = StringResolver(168877);
        this.EventRow5Cell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow5Cell2.Weight = ScaledValueProvider(119);
        this.EventRow5Cell2.WordWrap = false;
        //
        // EventRow5Cell3
        //
        this.EventRow5Cell3.CanGrow = false;
        this.EventRow5Cell3.Name = StringResolver(168941);
        this.EventRow5Cell3.Text = StringResolver(168941);
        this.EventRow5Cell3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow5Cell3.Weight = ScaledValueProvider(120);
        this.EventRow5Cell3.WordWrap = false;
        //
        // EventRow5Cell4
        //
        this.EventRow5Cell4.CanGrow = false;
        this.EventRow5Cell4.Name = StringResolver(168539);
        this.EventRow5Cell4.Text = StringResolver(168539);
        this.EventRow5Cell4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow5Cell4.Weight = ScaledValueProvider(121);
        this.EventRow5Cell4.WordWrap = false;
        //
        // EventRow5Cell5
        //
        this.EventRow5Cell5.CanGrow = false;
        this.EventRow5Cell5.Name = StringResolver(168603);
        this.EventRow5Cell5.Text = StringResolver(168603);
        this.EventRow5Cell5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow5Cell5.Weight = ScaledValueProvider(122);
        this.EventRow5Cell5.WordWrap = false;
        //
        // EventRow5Cell6
        //
        this.EventRow5Cell6.CanGrow = false;
        this.EventRow5Cell6.Name = StringResolver(168646);
        this.EventRow5Cell6.Text = StringResolver(168646);
        this.EventRow5Cell6.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow5Cell6.Weight = ScaledValueProvider(128);
        this.EventRow5Cell6.WordWrap = false;
        //
        // EventRow5Cell7
        //
        this.EventRow5Cell7.CanGrow = false;
        this.EventRow5Cell7.Name = StringResolver(168690);
        this.EventRow5Cell7.Text = StringResolver(168690);
        this.EventRow5Cell7.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow5Cell7.Weight = ScaledValueProvider(129);
        this.EventRow5Cell7.WordWrap = false;
        //
        // EventRow5BunkerName
        //
        this.EventRow5BunkerName.CanGrow = false;
        this.EventRow5BunkerName.Name = StringResolver(169217);
        this.EventRow5BunkerName.Text = StringResolver(169348);
        this.EventRow5BunkerName.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow5BunkerName.Weight = ScaledValueProvider(125);
        this.EventRow5BunkerName.WordWrap = false;
        //
        // EventRow5BunkerValue
        //
        this.EventRow5BunkerValue.CanGrow = false;
        this.EventRow5BunkerValue.Name = StringResolver(169402);
        this.EventRow5BunkerValue.StylePriority.UseTextAlignment = false;
        this.EventRow5BunkerValue.TextAlignment = TextAlignment.TopRight;
        this.EventRow5BunkerValue.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow5BunkerValue.Weight = ScaledValueProvider(126);
        this.EventRow5BunkerValue.WordWrap = false;
        //
        // EventRow5Cell10
        //
        this.EventRow5Cell10.CanGrow = false;
        this.EventRow5Cell10.Name = StringResolver(169421);
        this.EventRow5Cell10.Padding = new PaddingInfo(2, 4, 4, 0, FloatConstantProvider(4));
        this.EventRow5Cell10.StylePriority.UsePadding = false;
        this.EventRow5Cell10.Text = StringResolver(169421);
        this.EventRow5Cell10.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventRow5Cell10.Weight = ScaledValueProvider(127);
        this.EventRow5Cell10.WordWrap = false;
        //
        // EventHeaderTable
        //
        this.EventHeaderTable.BackColor = InstanceHolder0742.GetTableBackColor();
        this.EventHeaderTable.LocationFloat = new PointFloat(FloatConstantProvider(3), FloatConstantProvider(3));
        this.EventHeaderTable.Name = StringResolver(168963);
        this.EventHeaderTable.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(8));
        this.EventHeaderTable.ProcessHiddenCellMode = (ProcessHiddenCellMode)IntConstantProvider(5);
        this.EventHeaderTable.Rows.AddRange(new XRTableRow[] { this.EventTitleRow, this.EventHeaderRow1, this.EventHeaderRow2 });
        this.EventHeaderTable.SizeF = new System.Drawing.SizeF(FloatConstantProvider(5), FloatConstantProvider(10));
        this.EventHeaderTable.StylePriority.UseBackColor = false;
        this.EventHeaderTable.StylePriority.UseTextAlignment = false;
        this.EventHeaderTable.TextAlignment = (TextAlignment)IntConstantProvider(32);
        //
        // EventTitleRow
        //
        this.EventTitleRow.BackColor = InstanceHolder0952.GetTitleBackColor();
        this.EventTitleRow.Cells.AddRange(new XRTableCell[] { this.EventTitleCell });
        this.EventTitleRow.Name = StringResolver(169083);
        this.EventTitleRow.StylePriority.UseBackColor = false;
        this.EventTitleRow.StylePriority.UseTextAlignment = false;
        this.EventTitleRow.TextAlignment = (TextAlignment)IntConstantProvider(33);
        this.EventTitleRow.Weight = ScaledValueProvider(9);
        //
        // EventTitleCell
        //
        this.EventTitleCell.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.EventTitleCell.Multiline = true;
        this.EventTitleCell.Name = StringResolver(167212);
        this.EventTitleCell.Padding = new PaddingInfo(4, 2, 0, 0, FloatConstantProvider(4));
        this.EventTitleCell.StylePriority.UseFont = false;
        this.EventTitleCell.StylePriority.UsePadding = false;
        this.EventTitleCell.Text = StringResolver(167282);
        this.EventTitleCell.Weight = ScaledValueProvider(9);
        //
        // EventHeaderRow1
        //
        this.EventHeaderRow1.Borders = BorderSide.Left | BorderSide.Top;
        this.EventHeaderRow1.Cells.AddRange(new XRTableCell[] { this.EventHeaderRow1Cell1, this.EventHeaderRow1Cell2, this.EventHeaderRow1Cell3, this.EventHeaderRow1Cell4, this.EventHeaderRow1Cell5, this.EventHeaderRow1Cell6, this.EventHeaderBunkerCell, this.EventHeaderRow1Cell8 });
        this.EventHeaderRow1.Name = StringResolver(167318);
        this.EventHeaderRow1.StylePriority.UseBorders = false;
        this.EventHeaderRow1.Weight = ScaledValueProvider(9);
        //
        // EventHeaderRow1Cell1
        //
        this.EventHeaderRow1Cell1.Borders = BorderSide.Top | BorderSide.Bottom;
        this.EventHeaderRow1Cell1.CanGrow = false;
        this.EventHeaderRow1Cell1.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.EventHeaderRow1Cell1.Multiline = true;
        this.EventHeaderRow1Cell1.Name = StringResolver(166997);
        this.EventHeaderRow1Cell1.RowSpan = 2;
        this.EventHeaderRow1Cell1.StylePriority.UseBorders = false;
        this.EventHeaderRow1Cell1.StylePriority.UseFont = false;
        this.EventHeaderRow1Cell1.Text = StringResolver(167033);
        this.EventHeaderRow1Cell1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventHeaderRow1Cell1.Weight = ScaledValueProvider(130);
        this.EventHeaderRow1Cell1.WordWrap = false;
        //
        // EventHeaderRow1Cell2
        //
        this.EventHeaderRow1Cell2.Borders = (BorderSide)IntConstantProvider(90);
        this.EventHeaderRow1Cell2.CanGrow = false;
        this.EventHeaderRow1Cell2.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.EventHeaderRow1Cell2.Multiline = true;
        this.EventHeaderRow1Cell2.Name = StringResolver(167699);
        this.EventHeaderRow1Cell2.RowSpan = 2;
        this.EventHeaderRow1Cell2.StylePriority.UseBorders = false;
        this.EventHeaderRow1Cell2.StylePriority.UseFont = false;
        this.EventHeaderRow1Cell2.Text = StringResolver(167931);
        this.EventHeaderRow1Cell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventHeaderRow1Cell2.Weight = ScaledValueProvider(131);
        this.EventHeaderRow1Cell2.WordWrap = false;
        //
        // EventHeaderRow1Cell3
        //
        this.EventHeaderRow1Cell3.Borders = (BorderSide)IntConstantProvider(90);
        this.EventHeaderRow1Cell3.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.EventHeaderRow1Cell3.Multiline = true;
        this.EventHeaderRow1Cell3.Name = StringResolver(167436);
        this.EventHeaderRow1Cell3.RowSpan = 2;
        this.EventHeaderRow1Cell3.StylePriority.UseBorders = false;
        this.EventHeaderRow1Cell3.StylePriority.UseFont = false;
        this.EventHeaderRow1Cell3.Text = StringResolver(165679);
        this.EventHeaderRow1Cell3.Weight = ScaledValueProvider(132);
        //
        // EventHeaderRow1Cell4
        //
        this.EventHeaderRow1Cell4.Borders = (BorderSide)IntConstantProvider(90);
        this.EventHeaderRow1Cell4.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.EventHeaderRow1Cell4.Multiline = true;
        this.EventHeaderRow1Cell4.Name = StringResolver(165706);
        this.EventHeaderRow1Cell4.RowSpan = 2;
        this.EventHeaderRow1Cell4.StylePriority.UseBorders = false;
        this.EventHeaderRow1Cell4.StylePriority.UseFont = false;
        this.EventHeaderRow1Cell4.Text = StringResolver(165768);
        this.EventHeaderRow1Cell4.Weight = ScaledValueProvider(133);
        //
        // EventHeaderRow1Cell5
        //
        this.EventHeaderRow1Cell5.CanGrow = false;
        this.EventHeaderRow1Cell5.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.EventHeaderRow1Cell5.Multiline = true;
        this.EventHeaderRow1Cell5.Name = StringResolver(165793);
        this.EventHeaderRow1Cell5.StylePriority.UseFont = false;
        this.EventHeaderRow1Cell5.Text = StringResolver(165467);
        this.EventHeaderRow1Cell5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventHeaderRow1Cell5.Weight = ScaledValueProvider(134);
        this.EventHeaderRow1Cell5.WordWrap = false;
        //
        // EventHeaderRow1Cell6
        //
        this.EventHeaderRow1Cell6.Borders = (BorderSide)IntConstantProvider(90);
        this.EventHeaderRow1Cell6.CanGrow = false;
        this.EventHeaderRow1Cell6.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.EventHeaderRow1Cell6.Multiline = true;
        this.EventHeaderRow1Cell6.Name = StringResolver(165535);
        this.EventHeaderRow1Cell6.RowSpan = 2;
        this.EventHeaderRow1Cell6.StylePriority.UseBorders = false;
        this.EventHeaderRow1Cell6.StylePriority.UseFont = false;
        this.EventHeaderRow1Cell6.Text = StringResolver(165596);
        this.EventHeaderRow1Cell6.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventHeaderRow1Cell6.Weight = ScaledValueProvider(135);
        this.EventHeaderRow1Cell6.WordWrap = false;
        //
        // EventHeaderBunkerCell
        //
        this.EventHeaderBunkerCell.Borders = (BorderSide)IntConstantProvider(90);
        this.EventHeaderBunkerCell.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.EventHeaderBunkerCell.Multiline = true;
        this.EventHeaderBunkerCell.Name = StringResolver(194917);
        this.EventHeaderBunkerCell.RowSpan = 2;
        this.EventHeaderBunkerCell.StylePriority.UseBorders = false;
        this.EventHeaderBunkerCell.StylePriority.UseFont = false;
        this.EventHeaderBunkerCell.Text = StringResolver(194980);
        this.EventHeaderBunkerCell.Weight = ScaledValueProvider(136);
        //
        // EventHeaderRow1Cell8
        //
        this.EventHeaderRow1Cell8.Borders = (BorderSide)IntConstantProvider(90);
        this.EventHeaderRow1Cell8.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.EventHeaderRow1Cell8.Multiline = true;
        this.EventHeaderRow1Cell8.Name = StringResolver(195052);
        this.EventHeaderRow1Cell8.RowSpan = 2;
        this.EventHeaderRow1Cell8.StylePriority.UseBorders = false;
        this.EventHeaderRow1Cell8.StylePriority.UseFont = false;
        this.EventHeaderRow1Cell8.Text = StringResolver(194589);
        this.EventHeaderRow1Cell8.Weight = ScaledValueProvider(137);
        //
        // EventHeaderRow2
        //
        this.EventHeaderRow2.Borders = BorderSide.Left | BorderSide.Top;
        this.EventHeaderRow2.Cells.AddRange(new XRTableCell[] { this.EventHeaderRow2Cell1, this.EventHeaderRow2Cell2, this.EventHeaderRow2Cell3, this.EventHeaderRow2Cell4, this.EventHeaderRow2Cell5, this.EventHeaderRow2Cell6, this.EventHeaderRow2Cell7, this.EventHeaderRow2Cell8, this.EventHeaderRow2Cell9 });
        this.EventHeaderRow2.Name = StringResolver(194618);
        this.EventHeaderRow2.StylePriority.UseBorders = false;
        this.EventHeaderRow2.Weight = ScaledValueProvider(9);
        //
        // EventHeaderRow2Cell1
        //
        this.EventHeaderRow2Cell1.Borders = BorderSide.Top;
        this.EventHeaderRow2Cell1.CanGrow = false;
        this.EventHeaderRow2Cell1.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.EventHeaderRow2Cell1.Multiline = true;
        this.EventHeaderRow2Cell1.Name = StringResolver(194699);
        this.EventHeaderRow2Cell1.StylePriority.UseBorders = false;
        this.EventHeaderRow2Cell1.StylePriority.UseFont = false;
        this.EventHeaderRow2Cell1.Text = StringResolver(194757);
        this.EventHeaderRow2Cell1.Weight = ScaledValueProvider(138);
        //
        // EventHeaderRow2Cell2
        //
        this.EventHeaderRow2Cell2.CanGrow = false;
        this.EventHeaderRow2Cell2.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.EventHeaderRow2Cell2.Multiline = true;
        this.EventHeaderRow2Cell2.Name = StringResolver(195382);
        this.EventHeaderRow2Cell2.StylePriority.UseFont = false;
        this.EventHeaderRow2Cell2.Text = StringResolver(195416);
        this.EventHeaderRow2Cell2.Weight = ScaledValueProvider(139);
        //
        // EventHeaderRow2Cell3
        //
        this.EventHeaderRow2Cell3.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.EventHeaderRow2Cell3.Name = StringResolver(195519);
        this.EventHeaderRow2Cell3.StylePriority.UseFont = false;
        this.EventHeaderRow2Cell3.Text = StringResolver(195524);
        this.EventHeaderRow2Cell3.Weight = ScaledValueProvider(140);
        //
        // EventHeaderRow2Cell4
        //
        this.EventHeaderRow2Cell4.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.EventHeaderRow2Cell4.Multiline = true;
        this.EventHeaderRow2Cell4.Name = StringResolver(195857);
        this.EventHeaderRow2Cell4.StylePriority.UseFont = false;
        this.EventHeaderRow2Cell4.Text = StringResolver(195857);
        this.EventHeaderRow2Cell4.Weight = ScaledValueProvider(141);
        //
        // EventHeaderRow2Cell5
        //
        this.EventHeaderRow2Cell5.Borders = (BorderSide)IntConstantProvider(90);
        this.EventHeaderRow2Cell5.CanGrow = false;
        this.EventHeaderRow2Cell5.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.EventHeaderRow2Cell5.Multiline = true;
        this.EventHeaderRow2Cell5.Name = StringResolver(195939);
        this.EventHeaderRow2Cell5.StylePriority.UseBorders = false;
        this.EventHeaderRow2Cell5.StylePriority.UseFont = false;
        this.EventHeaderRow2Cell5.Text = StringResolver(196002);
        this.EventHeaderRow2Cell5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventHeaderRow2Cell5.Weight = ScaledValueProvider(142);
        this.EventHeaderRow2Cell5.WordWrap = false;
        //
        // EventHeaderRow2Cell6
        //
        this.EventHeaderRow2Cell6.Borders = (BorderSide)IntConstantProvider(90);
        this.EventHeaderRow2Cell6.CanGrow = false;
        this.EventHeaderRow2Cell6.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.EventHeaderRow2Cell6.Multiline = true;
        this.EventHeaderRow2Cell6.Name = StringResolver(195609);
        this.EventHeaderRow2Cell6.StylePriority.UseBorders = false;
        this.EventHeaderRow2Cell6.StylePriority.UseFont = false;
        this.EventHeaderRow2Cell6.Text = StringResolver(190696);
        this.EventHeaderRow2Cell6.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.EventHeaderRow2Cell6.Weight = ScaledValueProvider(143);
        this.EventHeaderRow2Cell6.WordWrap = false;
        //
        // EventHeaderRow2Cell7
        //
        this.EventHeaderRow2Cell7.CanGrow = false;
        this.EventHeaderRow2Cell7.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.EventHeaderRow2Cell7.Multiline = true;
        this.EventHeaderRow2Cell7.Name = StringResolver(191315);
        this.EventHeaderRow2Cell7.StylePriority.UseFont = false;
        this.EventHeaderRow2Cell7.Text = StringResolver(191409);
        this.EventHeaderRow2Cell7.Weight = ScaledValueProvider(144);
        //
        // EventHeaderRow2Cell8
        //
        this.EventHeaderRow2Cell8.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.EventHeaderRow2Cell8.Name = StringResolver(191439);
        this.EventHeaderRow2Cell8.StylePriority.UseFont = false;
        this.EventHeaderRow2Cell8.Text = StringResolver(191439);
        this.EventHeaderRow2Cell8.Weight = ScaledValueProvider(145);
        this.EventHeaderRow2Cell8.WordWrap = false;
        //
        // EventHeaderRow2Cell9
        //
        this.EventHeaderRow2Cell9.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.EventHeaderRow2Cell9.Multiline = true;
        this.EventHeaderRow2Cell9.Name = StringResolver(191104);
        this.EventHeaderRow2Cell9.StylePriority.UseFont = false;
        this.EventHeaderRow2Cell9.Text = StringResolver(191104);
        this.EventHeaderRow2Cell9.Weight = ScaledValueProvider(146);
        //
        // EventFooterTable
        //
        this.EventFooterTable.LocationFloat = new PointFloat(FloatConstantProvider(3), FloatConstantProvider(3));
        this.EventFooterTable.Name = StringResolver(191885);
        this.EventFooterTable.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(8));
        this.EventFooterTable.Rows.AddRange(new XRTableRow[] { this.EventFooterRow });
        this.EventFooterTable.SizeF = new System.Drawing.SizeF(FloatConstantProvider(5), FloatConstantProvider(12));
        //
        // EventFooterRow
        //
        this.EventFooterRow.Borders = BorderSide.Top;
        this.EventFooterRow.Cells.AddRange(new XRTableCell[] { this.EventFooterCell });
        this.EventFooterRow.Name = StringResolver(191577);
        this.EventFooterRow.StylePriority.UseBorders = false;
        this.EventFooterRow.Weight = ScaledValueProvider(9);
        //
        // EventFooterCell
        //
        this.EventFooterCell.Multiline = true;
        this.EventFooterCell.Name = StringResolver(191658);
        this.EventFooterCell.Weight = ScaledValueProvider(9);
        //
        // RemarkTable
        //
        this.RemarkTable.LocationFloat = new PointFloat(FloatConstantProvider(3), FloatConstantProvider(3));
        this.RemarkTable.Name = StringResolver(191693);
        this.RemarkTable.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(8));
        this.RemarkTable.Rows.AddRange(new XRTableRow[] { this.RemarkTitleRow, this.RemarkRow });
        this.RemarkTable.SizeF = new System.Drawing.SizeF(FloatConstantProvider(5), FloatConstantProvider(1));
        this.RemarkTable.StylePriority.UseTextAlignment = false;
        this.RemarkTable.TextAlignment = (TextAlignment)IntConstantProvider(33);
        //
        // RemarkTitleRow
        //
        this.RemarkTitleRow.Cells.AddRange(new XRTableCell[] { this.RemarkTitleCell });
        this.RemarkTitleRow.Name = StringResolver(192266);
        this.RemarkTitleRow.Padding = new PaddingInfo(2, 2, 4, 0, FloatConstantProvider(4));
        this.RemarkTitleRow.StylePriority.UsePadding = false;
        this.RemarkTitleRow.Weight = ScaledValueProvider(9);
        //
        // RemarkTitleCell
        //
        this.RemarkTitleCell.CanGrow = false;
        this.RemarkTitleCell.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.RemarkTitleCell.Name = StringResolver(192360);
        this.RemarkTitleCell.Padding = new PaddingInfo(4, 2, 0, 0, FloatConstantProvider(4));
        this.RemarkTitleCell.StylePriority.UseFont = false;
        this.RemarkTitleCell.StylePriority.UsePadding = false;
        this.RemarkTitleCell.Text = StringResolver(192429);
        this.RemarkTitleCell.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.RemarkTitleCell.Weight = ScaledValueProvider(5);
        this.RemarkTitleCell.WordWrap = false;
        //
        // BunkerTable
        //
        this.BunkerTable.LocationFloat = new PointFloat(FloatConstantProvider(3), FloatConstantProvider(3));
        this.BunkerTable.Name = StringResolver(192463);
        this.BunkerTable.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(8));
        this.BunkerTable.Rows.AddRange(new XRTableRow[] { this.BunkerRow });
        this.BunkerTable.SizeF = new System.Drawing.SizeF(FloatConstantProvider(5), FloatConstantProvider(7));
        //
        // BunkerRow
        //
        this.BunkerRow.Cells.AddRange(new XRTableCell[] { this.BunkerCell1, this.BunkerCell2, this.BunkerCell3, this.BunkerCell4, this.BunkerCell5, this.BunkerCell6, this.BunkerCell7 });
        this.BunkerRow.Name = StringResolver(192140);
        this.BunkerRow.StylePriority.UseTextAlignment = false;
        this.BunkerRow.TextAlignment = (TextAlignment)IntConstantProvider(89);
        this.BunkerRow.Weight = ScaledValueProvider(9);
        //
        // BunkerCell1
        //
        this.BunkerCell1.CanGrow = false;
        this.BunkerCell1.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding(StringResolver(158976), StringResolver(159028), StringResolver(188679)) });
        this.BunkerCell1.Multiline = true;
        this.BunkerCell1.Name = StringResolver(205794);
        this.BunkerCell1.Padding = new PaddingInfo(4, 2, 0, 0, FloatConstantProvider(4));
        this.BunkerCell1.StylePriority.UsePadding = false;
        this.BunkerCell1.StylePriority.UseTextAlignment = false;
        this.BunkerCell1.Text = StringResolver(205558);
        this.BunkerCell1.TextAlignment = (TextAlignment)IntConstantProvider(33);
        this.BunkerCell1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.BunkerCell1.Weight = ScaledValueProvider(147);
        this.BunkerCell1.WordWrap = false;
        //
        // BunkerCell2
        //
        this.BunkerCell2.CanGrow = false;
        this.BunkerCell2.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(158976), StringResolver(159028), StringResolver(205937)),
            new ExpressionBinding(StringResolver(158976), StringResolver(206694), StringResolver(206397)) });
        this.BunkerCell2.Multiline = true;
        this.BunkerCell2.Name = StringResolver(250494);
        this.BunkerCell2.Text = StringResolver(251228);
        this.BunkerCell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.BunkerCell2.Weight = ScaledValueProvider(147);
        this.BunkerCell2.WordWrap = false;
        //
        // BunkerCell3
        //
        this.BunkerCell3.CanGrow = false;
        this.BunkerCell3.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(158976), StringResolver(159028), StringResolver(249455)),
            new ExpressionBinding(StringResolver(158976), StringResolver(206694), StringResolver(206397)) });
        this.BunkerCell3.Multiline = true;
        this.BunkerCell3.Name = StringResolver(249562);
        this.BunkerCell3.Text = StringResolver(249562);
        this.BunkerCell3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.BunkerCell3.Weight = ScaledValueProvider(147);
        this.BunkerCell3.WordWrap = false;
        //
        // BunkerCell4
        //
        this.BunkerCell4.CanGrow = false;
        this.BunkerCell4.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(158976), StringResolver(159028), StringResolver(246029)),
            new ExpressionBinding(StringResolver(158976), StringResolver(206694), StringResolver(206397)) });
        this.BunkerCell4.Multiline = true;
        this.BunkerCell4.Name = StringResolver(245770);
        this.BunkerCell4.Text = StringResolver(245794);
        this.BunkerCell4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.BunkerCell4.Weight = ScaledValueProvider(147);
        this.BunkerCell4.WordWrap = false;
        //
        // BunkerCell5
        //
        this.BunkerCell5.CanGrow = false;
        this.BunkerCell5.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(158976), StringResolver(159028), StringResolver(245936)),
            new ExpressionBinding(StringResolver(158976), StringResolver(206694), StringResolver(206397)) });
        this.BunkerCell5.Multiline = true;
        this.BunkerCell5.Name = StringResolver(246541);
        this.BunkerCell5.Text = StringResolver(246541);
        this.BunkerCell5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.BunkerCell5.Weight = ScaledValueProvider(147);
        this.BunkerCell5.WordWrap = false;
        //
        // BunkerCell6
        //
        this.BunkerCell6.CanGrow = false;
        this.BunkerCell6.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(158976), StringResolver(159028), StringResolver(246706)),
            new ExpressionBinding(StringResolver(158976), StringResolver(206694), StringResolver(206397)) });
        this.BunkerCell6.Multiline = true;
        this.BunkerCell6.Name = StringResolver(246387);
        this.BunkerCell6.Text = StringResolver(246470);
        this.BunkerCell6.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.BunkerCell6.Weight = ScaledValueProvider(147);
        this.BunkerCell6.WordWrap = false;
        //
        // BunkerCell7
        //
        this.BunkerCell7.CanGrow = false;
        this.BunkerCell7.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding(StringResolver(158976), StringResolver(159028), StringResolver(247158)),
            new ExpressionBinding(StringResolver(158976), StringResolver(206694), StringResolver(206397)) });
        this.BunkerCell7.Multiline = true;
        this.BunkerCell7.Name = StringResolver(247256);
        this.BunkerCell7.Padding = new PaddingInfo(2, 4, 0, 0, FloatConstantProvider(4));
        this.BunkerCell7.StylePriority.UsePadding = false;
        this.BunkerCell7.Text = StringResolver(247256);
        this.BunkerCell7.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.BunkerCell7.Weight = ScaledValueProvider(147);
        this.BunkerCell7.WordWrap = false;
        //
        // BunkerHeaderTable
        //
        this.BunkerHeaderTable.BackColor = InstanceHolder0742.GetTableBackColor();
        this.BunkerHeaderTable.LocationFloat = new PointFloat(FloatConstantProvider(3), FloatConstantProvider(3));
        this.BunkerHeaderTable.Name = StringResolver(246810);
        this.BunkerHeaderTable.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(8));
        this.BunkerHeaderTable.Rows.AddRange(new XRTableRow[] { this.BunkerTitleRow, this.BunkerHeaderRow1, this.BunkerHeaderRow2 });
        this.BunkerHeaderTable.SizeF = new System.Drawing.SizeF(FloatConstantProvider(5), FloatConstantProvider(10));
        this.BunkerHeaderTable.StylePriority.UseBackColor = false;
        this.BunkerHeaderTable.StylePriority.UseTextAlignment = false;
        this.BunkerHeaderTable.TextAlignment = (TextAlignment)IntConstantProvider(32);
        //
        // BunkerTitleRow
        //
        this.BunkerTitleRow.BackColor = InstanceHolder0952.GetTitleBackColor();
        this.BunkerTitleRow.Cells.AddRange(new XRTableCell[] { this.BunkerTitleCell });
        this.BunkerTitleRow.Name = StringResolver(246819);
        this.BunkerTitleRow.StylePriority.UseBackColor = false;
        this.BunkerTitleRow.StylePriority.UseTextAlignment = false;
        this.BunkerTitleRow.TextAlignment = (TextAlignment)IntConstantProvider(33);
        this.BunkerTitleRow.Weight = ScaledValueProvider(9);
        //
        // BunkerTitleCell
        //
        this.BunkerTitleCell.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.BunkerTitleCell.Multiline = true;
        this.BunkerTitleCell.Name = StringResolver(246964);
        this.BunkerTitleCell.Padding = new PaddingInfo(4, 2, 0, 0, FloatConstantProvider(4));
        this.BunkerTitleCell.StylePriority.UseFont = false;
        this.BunkerTitleCell.StylePriority.UsePadding = false;
        this.BunkerTitleCell.Text = StringResolver(278330);
        this.BunkerTitleCell.Weight = ScaledValueProvider(9);
        //
        // BunkerHeaderRow1
        //
        this.BunkerHeaderRow1.Borders = BorderSide.Left | BorderSide.Top;
        this.BunkerHeaderRow1.Cells.AddRange(new XRTableCell[] { this.BunkerHeaderRow1Cell1, this.BunkerHeaderRow1Cell2, this.BunkerHeaderRow1Cell3, this.BunkerHeaderRow1Cell4, this.BunkerHeaderRow1Cell5 });
        this.BunkerHeaderRow1.Name = StringResolver(278384);
        this.BunkerHeaderRow1.StylePriority.UseBorders = false;
        this.BunkerHeaderRow1.Weight = ScaledValueProvider(9);
        //
        // BunkerHeaderRow1Cell1
        //
        this.BunkerHeaderRow1Cell1.Borders = BorderSide.Top | BorderSide.Bottom;
        this.BunkerHeaderRow1Cell1.CanGrow = false;
        this.BunkerHeaderRow1Cell1.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.BunkerHeaderRow1Cell1.Multiline = true;
        this.BunkerHeaderRow1Cell1.Name = StringResolver(278446);
        this.BunkerHeaderRow1Cell1.RowSpan = 2;
        this.BunkerHeaderRow1Cell1.StylePriority.UseBorders = false;
        this.BunkerHeaderRow1Cell1.StylePriority.UseFont = false;
        this.BunkerHeaderRow1Cell1.Text = StringResolver(278204);
        this.BunkerHeaderRow1Cell1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.BunkerHeaderRow1Cell1.Weight = ScaledValueProvider(147);
        this.BunkerHeaderRow1Cell1.WordWrap = false;
        //
        // BunkerHeaderRow1Cell2
        //
        this.BunkerHeaderRow1Cell2.Borders = (BorderSide)IntConstantProvider(90);
        this.BunkerHeaderRow1Cell2.CanGrow = false;
        this.BunkerHeaderRow1Cell2.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.BunkerHeaderRow1Cell2.Multiline = true;
        this.BunkerHeaderRow1Cell2.Name = StringResolver(274844);
        this.BunkerHeaderRow1Cell2.RowSpan = 2;
        this.BunkerHeaderRow1Cell2.StylePriority.UseBorders = false;
        this.BunkerHeaderRow1Cell2.StylePriority.UseFont = false;
        this.BunkerHeaderRow1Cell2.Text = StringResolver(274462);
        this.BunkerHeaderRow1Cell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.BunkerHeaderRow1Cell2.Weight = ScaledValueProvider(147);
        this.BunkerHeaderRow1Cell2.WordWrap = false;
        //
        // BunkerHeaderRow1Cell3
        //
        this.BunkerHeaderRow1Cell3.Borders = (BorderSide)IntConstantProvider(90);
        this.BunkerHeaderRow1Cell3.CanGrow = false;
        this.BunkerHeaderRow1Cell3.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.BunkerHeaderRow1Cell3.Multiline = true;
        this.BunkerHeaderRow1Cell3.Name = StringResolver(275352);
        this.BunkerHeaderRow1Cell3.RowSpan = 2;
        this.BunkerHeaderRow1Cell3.StylePriority.UseBorders = false;
        this.BunkerHeaderRow1Cell3.StylePriority.UseFont = false;
        this.BunkerHeaderRow1Cell3.Text = StringResolver(275449);
        this.BunkerHeaderRow1Cell3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.BunkerHeaderRow1Cell3.Weight = ScaledValueProvider(147);
        this.BunkerHeaderRow1Cell3.WordWrap = false;
        //
        // BunkerHeaderRow1Cell4
        //
        this.BunkerHeaderRow1Cell4.CanGrow = false;
        this.BunkerHeaderRow1Cell4.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.BunkerHeaderRow1Cell4.Multiline = true;
        this.BunkerHeaderRow1Cell4.Name = StringResolver(275120);
        this.BunkerHeaderRow1Cell4.StylePriority.UseFont = false;
        this.BunkerHeaderRow1Cell4.Text = StringResolver(275159);
        this.BunkerHeaderRow1Cell4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.BunkerHeaderRow1Cell4.Weight = ScaledValueProvider(148);
        this.BunkerHeaderRow1Cell4.WordWrap = false;
        //
        // BunkerHeaderRow1Cell5
        //
        this.BunkerHeaderRow1Cell5.Borders = (BorderSide)IntConstantProvider(90);
        this.BunkerHeaderRow1Cell5.CanGrow = false;
        this.BunkerHeaderRow1Cell5.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.BunkerHeaderRow1Cell5.Multiline = true;
        this.BunkerHeaderRow1Cell5.Name = StringResolver(275768);
        this.BunkerHeaderRow1Cell5.RowSpan = 2;
        this.BunkerHeaderRow1Cell5.StylePriority.UseBorders = false;
        this.BunkerHeaderRow1Cell5.StylePriority.UseFont = false;
        this.BunkerHeaderRow1Cell5.Text = StringResolver(276049);
        this.BunkerHeaderRow1Cell5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.BunkerHeaderRow1Cell5.Weight = ScaledValueProvider(147);
        this.BunkerHeaderRow1Cell5.WordWrap = false;
        //
        // BunkerHeaderRow2
        //
        this.BunkerHeaderRow2.Borders = BorderSide.Left | BorderSide.Top;
        this.BunkerHeaderRow2.Cells.AddRange(new XRTableCell[] { this.BunkerHeaderRow2Cell1, this.BunkerHeaderRow2Cell2, this.BunkerHeaderRow2Cell3, this.BunkerHeaderRow2Cell4, this.BunkerHeaderRow2Cell5, this.BunkerHeaderRow2Cell6, this.BunkerHeaderRow2Cell7 });
        this.BunkerHeaderRow2.Name = StringResolver(273188);
        this.BunkerHeaderRow2.StylePriority.UseBorders = false;
        this.BunkerHeaderRow2.Weight = ScaledValueProvider(9);
        //
        // BunkerHeaderRow2Cell1
        //
        this.BunkerHeaderRow2Cell1.Borders = BorderSide.Top;
        this.BunkerHeaderRow2Cell1.CanGrow = false;
        this.BunkerHeaderRow2Cell1.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.BunkerHeaderRow2Cell1.Multiline = true;
        this.BunkerHeaderRow2Cell1.Name = StringResolver(194757);
        this.BunkerHeaderRow2Cell1.StylePriority.UseBorders = false;
        this.BunkerHeaderRow2Cell1.StylePriority.UseFont = false;
        this.BunkerHeaderRow2Cell1.Text = StringResolver(194757);
        this.BunkerHeaderRow2Cell1.Weight = ScaledValueProvider(147);
        //
        // BunkerHeaderRow2Cell2
        //
        this.BunkerHeaderRow2Cell2.CanGrow = false;
        this.BunkerHeaderRow2Cell2.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.BunkerHeaderRow2Cell2.Multiline = true;
        this.BunkerHeaderRow2Cell2.Name = StringResolver(195416);
        this.BunkerHeaderRow2Cell2.StylePriority.UseFont = false;
        this.BunkerHeaderRow2Cell2.Text = StringResolver(195416);
        this.BunkerHeaderRow2Cell2.Weight = ScaledValueProvider(147);
        //
        // BunkerHeaderRow2Cell3
        //
        this.BunkerHeaderRow2Cell3.CanGrow = false;
        this.BunkerHeaderRow2Cell3.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.BunkerHeaderRow2Cell3.Multiline = true;
        this.BunkerHeaderRow2Cell3.Name = StringResolver(195524);
        this.BunkerHeaderRow2Cell3.StylePriority.UseFont = false;
        this.BunkerHeaderRow2Cell3.Text = StringResolver(195524);
        this.BunkerHeaderRow2Cell3.Weight = ScaledValueProvider(147);
        //
        // BunkerHeaderRow2Cell4
        //
        this.BunkerHeaderRow2Cell4.Borders = (BorderSide)IntConstantProvider(90);
        this.BunkerHeaderRow2Cell4.CanGrow = false;
        this.BunkerHeaderRow2Cell4.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.BunkerHeaderRow2Cell4.Multiline = true;
        this.BunkerHeaderRow2Cell4.Name = StringResolver(272927);
        this.BunkerHeaderRow2Cell4.StylePriority.UseBorders = false;
        this.BunkerHeaderRow2Cell4.StylePriority.UseFont = false;
        this.BunkerHeaderRow2Cell4.Text = StringResolver(272933);
        this.BunkerHeaderRow2Cell4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.BunkerHeaderRow2Cell4.Weight = ScaledValueProvider(147);
        this.BunkerHeaderRow2Cell4.WordWrap = false;
        //
        // BunkerHeaderRow2Cell5
        //
        this.BunkerHeaderRow2Cell5.Borders = (BorderSide)IntConstantProvider(90);
        this.BunkerHeaderRow2Cell5.CanGrow = false;
        this.BunkerHeaderRow2Cell5.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.BunkerHeaderRow2Cell5.Multiline = true;
        this.BunkerHeaderRow2Cell5.Name = StringResolver(273033);
        this.BunkerHeaderRow2Cell5.StylePriority.UseBorders = false;
        this.BunkerHeaderRow2Cell5.StylePriority.UseFont = false;
        this.BunkerHeaderRow2Cell5.Text = StringResolver(273697);
        this.BunkerHeaderRow2Cell5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.BunkerHeaderRow2Cell5.Weight = ScaledValueProvider(147);
        this.BunkerHeaderRow2Cell5.WordWrap = false;
        //
        // BunkerHeaderRow2Cell6
        //
        this.BunkerHeaderRow2Cell6.Borders = (BorderSide)IntConstantProvider(90);
        this.BunkerHeaderRow2Cell6.CanGrow = false;
        this.BunkerHeaderRow2Cell6.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.BunkerHeaderRow2Cell6.Multiline = true;
        this.BunkerHeaderRow2Cell6.Name = StringResolver(271097);
        this.BunkerHeaderRow2Cell6.StylePriority.UseBorders = false;
        this.BunkerHeaderRow2Cell6.StylePriority.UseFont = false;
        this.BunkerHeaderRow2Cell6.Text = StringResolver(269841);
        this.BunkerHeaderRow2Cell6.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.BunkerHeaderRow2Cell6.Weight = ScaledValueProvider(147);
        this.BunkerHeaderRow2Cell6.WordWrap = false;
        //
        // BunkerHeaderRow2Cell7
        //
        this.BunkerHeaderRow2Cell7.CanGrow = false;
        this.BunkerHeaderRow2Cell7.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.BunkerHeaderRow2Cell7.Multiline = true;
        this.BunkerHeaderRow2Cell7.Name = StringResolver(191409);
        this.BunkerHeaderRow2Cell7.StylePriority.UseFont = false;
        this.BunkerHeaderRow2Cell7.Text = StringResolver(191409);
        this.BunkerHeaderRow2Cell7.Weight = ScaledValueProvider(147);
        //
        // BunkerFooterTable
        //
        this.BunkerFooterTable.LocationFloat = new PointFloat(FloatConstantProvider(3), FloatConstantProvider(3));
        this.BunkerFooterTable.Name = StringResolver(269912);
        this.BunkerFooterTable.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(8));
        this.BunkerFooterTable.Rows.AddRange(new XRTableRow[] { this.BunkerFooterRow });
        this.BunkerFooterTable.SizeF = new System.Drawing.SizeF(FloatConstantProvider(5), FloatConstantProvider(12));
        //
        // BunkerFooterRow
        //
        this.BunkerFooterRow.Borders = BorderSide.Top;
        this.BunkerFooterRow.Cells.AddRange(new XRTableCell[] { this.BunkerFooterCell });
        this.BunkerFooterRow.Name = StringResolver(269953);
        this.BunkerFooterRow.StylePriority.UseBorders = false;
        this.BunkerFooterRow.Weight = ScaledValueProvider(9);
        //
        // BunkerFooterCell
        //
        this.BunkerFooterCell.Multiline = true;
        this.BunkerFooterCell.Name = StringResolver(266642);
        this.BunkerFooterCell.Weight = ScaledValueProvider(9);
        //
        // QuantityFormatParameter
        //
        this.QuantityFormatParameter.Description = StringResolver(266270);
        this.QuantityFormatParameter.Enabled = false;
        this.QuantityFormatParameter.Name = StringResolver(266274);
        this.QuantityFormatParameter.Visible = false;
        //
        // AccountNamesParameter
        //
        this.AccountNamesParameter.Description = StringResolver(266316);
        this.AccountNamesParameter.Enabled = false;
        this.AccountNamesParameter.Name = StringResolver(266443);
        this.AccountNamesParameter.Visible = false;
        //
        // ReportStyle
        //
        this.ReportStyle.BackColor = InstanceHolder1022.GetStyleBackColor();
        this.ReportStyle.Name = StringResolver(266464);
        this.ReportStyle.Padding = new PaddingInfo(0, 0, 0, 0, FloatConstantProvider(4));
        //
        // Bunker
        //
        this.Bunker.Bands.AddRange(new Band[] { this.BunkerDetail, this.BunkerHeader, this.BunkerFooter });
        this.Bunker.DataMember = StringResolver(266753);
        this.Bunker.DataSource = this.PortSofDataSource;
        this.Bunker.Level = 1;
        this.Bunker.Name = StringResolver(278204);
        this.Bunker.ReportPrintOptions.DetailCountOnEmptyDataSource = 0;
        this.Bunker.ReportPrintOptions.PrintOnEmptyDataSource = false;
        //
        // BunkerDetail
        //
        this.BunkerDetail.Controls.AddRange(new XRControl[] { this.BunkerTable });
        this.BunkerDetail.HeightF = FloatConstantProvider(7);
        this.BunkerDetail.Name = StringResolver(266956);
        this.BunkerDetail.StyleName = StringResolver(266464);
        //
        // BunkerHeader
        //
        this.BunkerHeader.Controls.AddRange(new XRControl[] { this.BunkerHeaderTable });
        this.BunkerHeader.HeightF = FloatConstantProvider(10);
        this.BunkerHeader.Name = StringResolver(267669);
        //
        // BunkerFooter
        //
        this.BunkerFooter.Controls.AddRange(new XRControl[] { this.BunkerFooterTable });
        this.BunkerFooter.HeightF = FloatConstantProvider(12);
        this.BunkerFooter.Name = StringResolver(267728);
        //
        // PortSofDataSource
        //
        this.PortSofDataSource.DataSource = typeof(Jaldevo.Tramper.ViewModel.PortSof.PortSofVM);
        this.PortSofDataSource.Name = StringResolver(265911);
        //
        // EventReport
        //
        this.EventReport.Bands.AddRange(new Band[] { this.EventDetail, this.EventHeader, this.EventFooter });
        this.EventReport.DataMember = StringResolver(265950);
        this.EventReport.DataSource = this.PortSofDataSource;
        this.EventReport.Level = 2;
        this.EventReport.Name = StringResolver(265965);
        //
        // EventDetail
        //
        this.EventDetail.Controls.AddRange(new XRControl[] { this.EventTable });
        this.EventDetail.HeightF = FloatConstantProvider(13);
        this.EventDetail.Name = StringResolver(262510);
        this.EventDetail.StyleName = StringResolver(266464);
        //
        // EventHeader
        //
        this.EventHeader.Controls.AddRange(new XRControl[] { this.EventHeaderTable });
        this.EventHeader.HeightF = FloatConstantProvider(10);
        this.EventHeader.Name = StringResolver(262542);
        //
        // EventFooter
        //
        this.EventFooter.Controls.AddRange(new XRControl[] { this.EventFooterTable });
        this.EventFooter.HeightF = FloatConstantProvider(12);
        this.EventFooter.Name = StringResolver(262566);
        //
        // RemarkReport
        //
        this.RemarkReport.Bands.AddRange(new Band[] { this.RemarkDetail });
        this.RemarkReport.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding(StringResolver(158976), StringResolver(262168), StringResolver(294312)) });
        this.RemarkReport.Level = 3;
        this.RemarkReport.Name = StringResolver(192429);
        //
        // RemarkDetail
        //
        this.RemarkDetail.Controls.AddRange(new XRControl[] { this.RemarkTable });
        this.RemarkDetail.HeightF = FloatConstantProvider(1);
        this.RemarkDetail.Name = StringResolver(294040);
        //
        // Information
        //
        this.Information.Bands.AddRange(new Band[] { this.InformationDetail });
        this.Information.Level = 0;
        this.Information.Name = StringResolver(294070);
        //
        // InformationDetail
        //
        this.InformationDetail.Controls.AddRange(new XRControl[] { this.InformationTable });
        this.InformationDetail.HeightF = FloatConstantProvider(553);
        this.InformationDetail.Name = StringResolver(294907);
        //
        // InformationTable
        //
        this.InformationTable.LocationFloat = new PointFloat(FloatConstantProvider(3), FloatConstantProvider(3));
        this.InformationTable.Name = StringResolver(294493);
        this.InformationTable.Padding = new PaddingInfo(2, 2, 0, 0, FloatConstantProvider(8));
        this.InformationTable.Rows.AddRange(new XRTableRow[] { this.InformationRow1, this.InformationRow2, this.InformationRow3, this.InformationRow4, this.InformationRow5, this.InformationRow6 });
        this.InformationTable.SizeF = new System.Drawing.SizeF(FloatConstantProvider(5), FloatConstantProvider(133));
        this.InformationTable.StylePriority.UseTextAlignment = false;
        this.InformationTable.TextAlignment = (TextAlignment)IntConstantProvider(33);
        //
        // InformationRow1
        //
        this.InformationRow1.Cells.AddRange(new XRTableCell[] { this.InformationRow1Cell1, this.InformationRow1Cell2, this.InformationRow1Cell3, this.InformationRow1Cell4 });
        this.InformationRow1.Name = StringResolver(291242);
        this.InformationRow1.Weight = ScaledValueProvider(9);
        //
        // InformationRow1Cell1
        //
        this.InformationRow1Cell1.CanGrow = false;
        this.InformationRow1Cell1.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.InformationRow1Cell1.Name = StringResolver(290085);
        this.InformationRow1Cell1.Padding = new PaddingInfo(4, 2, 0, 0, FloatConstantProvider(4));
        this.InformationRow1Cell1.StylePriority.UseFont = false;
        this.InformationRow1Cell1.StylePriority.UsePadding = false;
        this.InformationRow1Cell1.Text = StringResolver(290154);
        this.InformationRow1Cell1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.InformationRow1Cell1.Weight = ScaledValueProvider(658);
        this.InformationRow1Cell1.WordWrap = false;
        //
        // InformationRow1Cell2
        //
        this.InformationRow1Cell2.CanGrow = false;
        this.InformationRow1Cell2.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding(StringResolver(158976), StringResolver(159028), StringResolver(289894)) });
        this.InformationRow1Cell2.Name = StringResolver(290776);
        this.InformationRow1Cell2.Text = StringResolver(290776);
        this.InformationRow1Cell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.InformationRow1Cell2.Weight = ScaledValueProvider(659);
        this.InformationRow1Cell2.WordWrap = false;
        this.InformationRow1Cell2.BeforePrint += new BeforePrintEventHandler(this.OnPortCellBeforePrint);
        //
        // InformationRow1Cell3
        //
        this.InformationRow1Cell3.CanGrow = false;
        this.InformationRow1Cell3.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.InformationRow1Cell3.Name = StringResolver(290351);
        this.InformationRow1Cell3.StylePriority.UseFont = false;
        this.InformationRow1Cell3.Text = StringResolver(286985);
        this.InformationRow1Cell3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.InformationRow1Cell3.Weight = ScaledValueProvider(660);
        this.InformationRow1Cell3.WordWrap = false;
        //
        // InformationRow1Cell4
        //
        this.InformationRow1Cell4.CanGrow = false;
        this.InformationRow1Cell4.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding(StringResolver(158976), StringResolver(159028), StringResolver(287215)) });
        this.InformationRow1Cell4.Name = StringResolver(286797);
        this.InformationRow1Cell4.Text = StringResolver(286797);
        this.InformationRow1Cell4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.InformationRow1Cell4.Weight = ScaledValueProvider(661);
        this.InformationRow1Cell4.WordWrap = false;
        //
        // InformationRow2
        //
        this.InformationRow2.Cells.AddRange(new XRTableCell[] { this.InformationRow2Cell1, this.InformationRow2Cell2 });
        this.InformationRow2.Name = StringResolver(286899);
        this.InformationRow2.Weight = ScaledValueProvider(9);
        //
        // InformationRow2Cell1
        //
        this.InformationRow2Cell1.CanGrow = false;
        this.InformationRow2Cell1.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.InformationRow2Cell1.Name = StringResolver(286948);
        this.InformationRow2Cell1.Padding = new PaddingInfo(4, 2, 0, 0, FloatConstantProvider(4));
        this.InformationRow2Cell1.StylePriority.UseFont = false;
        this.InformationRow2Cell1.StylePriority.UsePadding = false;
        this.InformationRow2Cell1.Text = StringResolver(287502);
        this.InformationRow2Cell1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.InformationRow2Cell1.Weight = ScaledValueProvider(658);
        this.InformationRow2Cell1.WordWrap = false;
        //
        // InformationRow2Cell2
        //
        this.InformationRow2Cell2.CanGrow = false;
        this.InformationRow2Cell2.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding(StringResolver(158976), StringResolver(159028), StringResolver(287687)) });
        this.InformationRow2Cell2.Name = StringResolver(287378);
        this.InformationRow2Cell2.Text = StringResolver(287378);
        this.InformationRow2Cell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.InformationRow2Cell2.Weight = ScaledValueProvider(662);
        this.InformationRow2Cell2.WordWrap = false;
        //
        // InformationRow3
        //
        this.InformationRow3.Cells.AddRange(new XRTableCell[] { this.InformationRow3Cell1, this.InformationRow3Cell2, this.InformationRow3Cell3, this.InformationRow3Cell4 });
        this.InformationRow3.Name = StringResolver(287473);
        this.InformationRow3.Weight = ScaledValueProvider(9);
        //
        // InformationRow3Cell1
        //
        this.InformationRow3Cell1.CanGrow = false;
        this.InformationRow3Cell1.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.InformationRow3Cell1.Name = StringResolver(288552);
        this.InformationRow3Cell1.Padding = new PaddingInfo(4, 2, 0, 0, FloatConstantProvider(4));
        this.InformationRow3Cell1.StylePriority.UseFont = false;
        this.InformationRow3Cell1.StylePriority.UsePadding = false;
        this.InformationRow3Cell1.Text = StringResolver(288730);
        this.InformationRow3Cell1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.InformationRow3Cell1.Weight = ScaledValueProvider(658);
        this.InformationRow3Cell1.WordWrap = false;
        //
        // InformationRow3Cell2
        //
        this.InformationRow3Cell2.CanGrow = false;
        this.InformationRow3Cell2.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding(StringResolver(158976), StringResolver(159028), StringResolver(283047)) });
        this.InformationRow3Cell2.Name = StringResolver(283981);
        this.InformationRow3Cell2.Text = StringResolver(283981);
        this.InformationRow3Cell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.InformationRow3Cell2.Weight = ScaledValueProvider(659);
        this.InformationRow3Cell2.WordWrap = false;
        //
        // InformationRow3Cell3
        //
        this.InformationRow3Cell3.CanGrow = false;
        this.InformationRow3Cell3.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.InformationRow3Cell3.Name = StringResolver(284148);
        this.InformationRow3Cell3.StylePriority.UseFont = false;
        this.InformationRow3Cell3.Text = StringResolver(282476);
        this.InformationRow3Cell3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.InformationRow3Cell3.Weight = ScaledValueProvider(658);
        this.InformationRow3Cell3.WordWrap = false;
        //
        // InformationRow3Cell4
        //
        this.InformationRow3Cell4.CanGrow = false;
        this.InformationRow3Cell4.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding(StringResolver(158976), StringResolver(159028), StringResolver(282546)) });
        this.InformationRow3Cell4.Multiline = true;
        this.InformationRow3Cell4.Name = StringResolver(282597);
        this.InformationRow3Cell4.Padding = new PaddingInfo(2, 2, 4, 0, FloatConstantProvider(4));
        this.InformationRow3Cell4.RowSpan = 3;
        this.InformationRow3Cell4.StylePriority.UsePadding = false;
        this.InformationRow3Cell4.StylePriority.UseTextAlignment = false;
        this.InformationRow3Cell4.Text = StringResolver(282597);
        this.InformationRow3Cell4.TextAlignment = TextAlignment.TopLeft;
        this.InformationRow3Cell4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.InformationRow3Cell4.Weight = ScaledValueProvider(661);
        //
        // InformationRow4
        //
        this.InformationRow4.Cells.AddRange(new XRTableCell[] { this.InformationRow4Cell1, this.InformationRow4Cell2, this.InformationRow4Cell3 });
        this.InformationRow4.Name = StringResolver(303532);
        this.InformationRow4.Weight = ScaledValueProvider(9);
        //
        // InformationRow4Cell1
        //
        this.InformationRow4Cell1.CanGrow = false;
        this.InformationRow4Cell1.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.InformationRow4Cell1.Name = StringResolver(303611);
        this.InformationRow4Cell1.Padding = new PaddingInfo(4, 2, 0, 0, FloatConstantProvider(4));
        this.InformationRow4Cell1.StylePriority.UseFont = false;
        this.InformationRow4Cell1.StylePriority.UsePadding = false;
        this.InformationRow4Cell1.Text = StringResolver(303168);
        this.InformationRow4Cell1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.InformationRow4Cell1.Weight = ScaledValueProvider(658);
        this.InformationRow4Cell1.WordWrap = false;
        //
        // InformationRow4Cell2
        //
        this.InformationRow4Cell2.CanGrow = false;
        this.InformationRow4Cell2.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding(StringResolver(158976), StringResolver(159028), StringResolver(303886)) });
        this.InformationRow4Cell2.Name = StringResolver(303952);
        this.InformationRow4Cell2.Text = StringResolver(303952);
        this.InformationRow4Cell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.InformationRow4Cell2.Weight = ScaledValueProvider(663);
        this.InformationRow4Cell2.WordWrap = false;
        //
        // InformationRow4Cell3
        //
        this.InformationRow4Cell3.CanGrow = false;
        this.InformationRow4Cell3.Multiline = true;
        this.InformationRow4Cell3.Name = StringResolver(304018);
        this.InformationRow4Cell3.Weight = ScaledValueProvider(661);
        //
        // InformationRow5
        //
        this.InformationRow5.Cells.AddRange(new XRTableCell[] { this.InformationRow5Cell1, this.InformationRow5Cell2, this.InformationRow5Cell3, this.InformationRow5Cell4 });
        this.InformationRow5.Name = StringResolver(339258);
        this.InformationRow5.Weight = ScaledValueProvider(9);
        //
        // InformationRow5Cell1
        //
        this.InformationRow5Cell1.CanGrow = false;
        this.InformationRow5Cell1.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.InformationRow5Cell1.Name = StringResolver(339296);
        this.InformationRow5Cell1.Padding = new PaddingInfo(4, 2, 0, 0, FloatConstantProvider(4));
        this.InformationRow5Cell1.StylePriority.UseFont = false;
        this.InformationRow5Cell1.StylePriority.UsePadding = false;
        this.InformationRow5Cell1.Text = StringResolver(339353);
        this.InformationRow5Cell1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.InformationRow5Cell1.Weight = ScaledValueProvider(658);
        this.InformationRow5Cell1.WordWrap = false;
        //
        // InformationRow5Cell2
        //
        this.InformationRow5Cell2.CanGrow = false;
        this.InformationRow5Cell2.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding(StringResolver(158976), StringResolver(159028), StringResolver(338972)) });
        this.InformationRow5Cell2.Name = StringResolver(339065);
        this.InformationRow5Cell2.Text = StringResolver(339065);
        this.InformationRow5Cell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.InformationRow5Cell2.Weight = ScaledValueProvider(664);
        this.InformationRow5Cell2.WordWrap = false;
        //
        // InformationRow5Cell3
        //
        this.InformationRow5Cell3.CanGrow = false;
        this.InformationRow5Cell3.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.InformationRow5Cell3.Name = StringResolver(339746);
        this.InformationRow5Cell3.StylePriority.UseFont = false;
        this.InformationRow5Cell3.Text = StringResolver(339777);
        this.InformationRow5Cell3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.InformationRow5Cell3.Weight = ScaledValueProvider(665);
        this.InformationRow5Cell3.WordWrap = false;
        //
        // InformationRow5Cell4
        //
        this.InformationRow5Cell4.CanGrow = false;
        this.InformationRow5Cell4.Multiline = true;
        this.InformationRow5Cell4.Name = StringResolver(339888);
        this.InformationRow5Cell4.Weight = ScaledValueProvider(666);
        //
        // InformationRow6
        //
        this.InformationRow6.Cells.AddRange(new XRTableCell[] { this.InformationRow6Cell1, this.InformationRow6Cell2, this.InformationRow6Cell3, this.InformationRow6Cell4, this.InformationRow6Cell5, this.InformationRow6Cell6, this.InformationRow6Cell7, this.InformationRow6Cell8 });
        this.InformationRow6.Name = StringResolver(339926);
        this.InformationRow6.Weight = ScaledValueProvider(9);
        //
        // InformationRow6Cell1
        //
        this.InformationRow6Cell1.CanGrow = false;
        this.InformationRow6Cell1.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.InformationRow6Cell1.Name = StringResolver(339957);
        this.InformationRow6Cell1.Padding = new PaddingInfo(4, 2, 0, 0, FloatConstantProvider(4));
        this.InformationRow6Cell1.StylePriority.UseFont = false;
        this.InformationRow6Cell1.StylePriority.UsePadding = false;
        this.InformationRow6Cell1.Text = StringResolver(339511);
        this.InformationRow6Cell1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.InformationRow6Cell1.Weight = ScaledValueProvider(658);
        this.InformationRow6Cell1.WordWrap = false;
        //
        // InformationRow6Cell2
        //
        this.InformationRow6Cell2.CanGrow = false;
        this.InformationRow6Cell2.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding(StringResolver(158976), StringResolver(159028), StringResolver(339560)) });
        this.InformationRow6Cell2.Name = StringResolver(339710);
        this.InformationRow6Cell2.Text = StringResolver(339710);
        this.InformationRow6Cell2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.InformationRow6Cell2.Weight = ScaledValueProvider(667);
        this.InformationRow6Cell2.WordWrap = false;
        //
        // InformationRow6Cell3
        //
        this.InformationRow6Cell3.CanGrow = false;
        this.InformationRow6Cell3.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.InformationRow6Cell3.Name = StringResolver(336182);
        this.InformationRow6Cell3.StylePriority.UseFont = false;
        this.InformationRow6Cell3.Text = StringResolver(272933);
        this.InformationRow6Cell3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.InformationRow6Cell3.Weight = ScaledValueProvider(668);
        this.InformationRow6Cell3.WordWrap = false;
        //
        // InformationRow6Cell4
        //
        this.InformationRow6Cell4.CanGrow = false;
        this.InformationRow6Cell4.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding(StringResolver(158976), StringResolver(159028), StringResolver(336071)) });
        this.InformationRow6Cell4.Name = StringResolver(336690);
        this.InformationRow6Cell4.Text = StringResolver(336690);
        this.InformationRow6Cell4.TextFormatString = StringResolver(336782);
        this.InformationRow6Cell4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.InformationRow6Cell4.Weight = ScaledValueProvider(669);
        this.InformationRow6Cell4.WordWrap = false;
        //
        // InformationRow6Cell5
        //
        this.InformationRow6Cell5.CanGrow = false;
        this.InformationRow6Cell5.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.InformationRow6Cell5.Name = StringResolver(336396);
        this.InformationRow6Cell5.StylePriority.UseFont = false;
        this.InformationRow6Cell5.Text = StringResolver(273697);
        this.InformationRow6Cell5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.InformationRow6Cell5.Weight = ScaledValueProvider(670);
        this.InformationRow6Cell5.WordWrap = false;
        //
        // InformationRow6Cell6
        //
        this.InformationRow6Cell6.CanGrow = false;
        this.InformationRow6Cell6.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding(StringResolver(158976), StringResolver(159028), StringResolver(336522)) });
        this.InformationRow6Cell6.Name = StringResolver(336585);
        this.InformationRow6Cell6.Text = StringResolver(336585);
        this.InformationRow6Cell6.TextFormatString = StringResolver(336782);
        this.InformationRow6Cell6.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.InformationRow6Cell6.Weight = ScaledValueProvider(671);
        this.InformationRow6Cell6.WordWrap = false;
        //
        // InformationRow6Cell7
        //
        this.InformationRow6Cell7.CanGrow = false;
        this.InformationRow6Cell7.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9), DXFontStyle.Bold);
        this.InformationRow6Cell7.Name = StringResolver(337851);
        this.InformationRow6Cell7.StylePriority.UseFont = false;
        this.InformationRow6Cell7.Text = StringResolver(269841);
        this.InformationRow6Cell7.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.InformationRow6Cell7.Weight = ScaledValueProvider(668);
        this.InformationRow6Cell7.WordWrap = false;
        //
        // InformationRow6Cell8
        //
        this.InformationRow6Cell8.CanGrow = false;
        this.InformationRow6Cell8.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding(StringResolver(158976), StringResolver(159028), StringResolver(337463)) });
        this.InformationRow6Cell8.Name = StringResolver(337486);
        this.InformationRow6Cell8.Text = StringResolver(337486);
        this.InformationRow6Cell8.TextFormatString = StringResolver(336782);
        this.InformationRow6Cell8.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
        this.InformationRow6Cell8.Weight = ScaledValueProvider(672);
        this.InformationRow6Cell8.WordWrap = false;
        //
        // RemarkRow
        //
        this.RemarkRow.Cells.AddRange(new XRTableCell[] { this.RemarkCell });
        this.RemarkRow.Name = StringResolver(333829);
        this.RemarkRow.Padding = new PaddingInfo(2, 2, 4, 0, FloatConstantProvider(4));
        this.RemarkRow.StylePriority.UsePadding = false;
        this.RemarkRow.Weight = ScaledValueProvider(9);
        //
        // RemarkCell
        //
        this.RemarkCell.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding(StringResolver(158976), StringResolver(159028), StringResolver(330580)) });
        this.RemarkCell.Multiline = true;
        this.RemarkCell.Name = StringResolver(330721);
        this.RemarkCell.Padding = new PaddingInfo(4, 2, 0, 0, FloatConstantProvider(4));
        this.RemarkCell.StylePriority.UsePadding = false;
        this.RemarkCell.Text = StringResolver(330721);
        this.RemarkCell.Weight = ScaledValueProvider(5);
        //
        // PortSofReport
        //
        this.Bands.AddRange(new Band[] { this.TopMargin, this.BottomMargin, this.Detail, this.Bunker, this.EventReport, this.RemarkReport, this.Information });
        this.ComponentStorage.AddRange(new IComponent[] { this.PortSofDataSource });
        this.DataSource = this.PortSofDataSource;
        this.Font = new DXFont(StringResolver(158562), FloatConstantProvider(9));
        this.Margins = new DXMargins(FloatConstantProvider(14), FloatConstantProvider(14), FloatConstantProvider(0), FloatConstantProvider(0));
        this.PageHeight = IntConstantProvider(91);
        this.PageWidth = IntConstantProvider(92);
        this.PaperKind = System.Drawing.Printing.PaperKind.A4;
        this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.QuantityFormatParameter, this.AccountNamesParameter });
        this.StyleSheet.AddRange(new XRControlStyle[] { this.ReportStyle });
        this.Version = StringResolver(330360);
        ((ISupportInitialize)(this.EventTable)).EndInit();
        ((ISupportInitialize)(this.EventHeaderTable)).EndInit();
        ((ISupportInitialize)(this.EventFooterTable)).EndInit();
        ((ISupportInitialize)(this.RemarkTable)).EndInit();
        ((ISupportInitialize)(this.BunkerTable)).EndInit();
        ((ISupportInitialize)(this.BunkerHeaderTable)).EndInit();
        ((ISupportInitialize)(this.BunkerFooterTable)).EndInit();
        ((ISupportInitialize)(this.PortSofDataSource)).EndInit();
        ((ISupportInitialize)(this.InformationTable)).EndInit();
        ((ISupportInitialize)(this)).EndInit();
    }

    #endregion

    /// <summary>
    /// Deletes each row from EventTable and shrinks EventDetail by that row's height so no blank
    /// space is left. The height is read before DeleteRow because the row is gone afterwards. For
    /// example, if the band is 100 high and two 20-high rows are removed, it becomes 60.
    /// </summary>
    private void RemoveRows(IEnumerable<XRTableRow> rows) {
        foreach (XRTableRow row in rows) {
            float height = row.HeightF;
            this.EventTable.DeleteRow(row);
            // Heights are subtracted one row at a time, so the band height stays in step with the
            // rows still in the table after each deletion.
            this.EventDetail.HeightF = this.EventDetail.HeightF - height;
        }
    }
}

#pragma warning restore 1591
