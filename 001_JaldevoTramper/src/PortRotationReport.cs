using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Option;

public partial class PortRotationReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport
{
    /// <summary>
    /// Personal options are read from the shared settings on every access, so each use below reads
    /// the current settings.
    /// </summary>
    private OptionSettings OptionManager => OptionSettings.Instance;
    /// <summary>
    /// Copy of the sheet's out-port rotation that the report binds to and whose Items
    /// LoadRotationItems replaces with the chosen subset. GetLastPortName also reads its PortItems.
    /// </summary>
    private TimeCharterOutPortRotation Rotation;
    /// <summary>
    /// The sheet's own rotation item list, read from sheet.OutPort.Rotation and not from the copy.
    /// LoadRotationItems indexes into it, so the selected positions refer to this full list and not
    /// to whatever Rotation.Items held after an earlier selection.
    /// </summary>
    private ObservableCollection<TimeCharterOutPortRotationItem> RotationItems;
    /// <summary>
    /// Used both to work out each port's UTC offset for the delivery and redelivery dates and, by
    /// name, to fill timeZoneParameter.
    /// </summary>
    private TimeZoneData TimeZone;
    /// <summary>
    /// Both flags are read from the cargo options once, in the constructor, and passed to every
    /// ToDisplayText call on a port. A later change to the options does not alter an already-built
    /// report.
    /// </summary>
    private bool IsFirstPortFound;
    private bool IsLastPortFound;
    /// <summary>
    /// Backing field for Company. ApplyOptions fills it.
    /// </summary>
    string company;

    private IContainer components;
    private TopMarginBand topMargin;
    private BottomMarginBand bottomMargin;
    private DetailBand detail;
    /// <summary>
    /// The three object data sources are bound in the constructor: this one to the sheet,
    /// portDataSource to the rotation copy, and itemDataSource to the sheet's out-port items.
    /// </summary>
    private ObjectDataSource sheetDataSource;
    private ObjectDataSource portDataSource;
    private ObjectDataSource itemDataSource;
    private DetailReportBand detailReport1;
    private DetailBand detailBand1;
    private DetailReportBand detailReport2;
    private DetailBand detailBand2;
    /// <summary>
    /// LoadRotationItems rebinds this band's DataSource after it filters the rotation items.
    /// </summary>
    private DetailReportBand rotationDetailReport;
    private DetailBand rotationDetailBand;
    private XRLabel label1;
    private XRLabel label2;
    private XRLabel label3;
    private XRLabel label4;
    private XRLabel portLabel;
    private XRPageInfo pageInfo;
    private XRLabel label5;
    private XRLabel label6;
    private XRLabel label7;
    private XRLabel label8;
    private XRLabel label9;
    private XRTable headerTable;
    private XRTableRow headerRow1;
    private XRTableCell headerCell1;
    private XRTableCell headerCell2;
    private XRTableCell headerCell3;
    private XRTableRow headerRow2;
    private XRTableCell headerCell4;
    private XRTableCell headerCell5;
    private XRTableCell headerCell6;
    private XRTable rotationTable;
    private XRTableRow rotationRow1;
    private XRTableCell rotationCell1;
    private XRTableCell rotationCell2;
    private XRTableCell rotationCell3;
    private XRTableCell rotationCell4;
    private XRTableCell rotationCell5;
    private XRTableRow rotationRow2;
    private XRTableCell rotationCell6;
    private XRTableCell rotationCell7;
    private XRTableCell rotationCell8;
    private XRTableCell rotationCell9;
    private XRTableCell rotationCell10;
    private XRTable portTable;
    private XRTableRow portRow1;
    private XRTableCell portCell1;
    private XRTableCell portCell2;
    private XRTableCell portCell3;
    private XRTableCell portCell4;
    private XRTableCell portCell5;
    private XRTableRow portRow2;
    private XRTableCell portCell6;
    private XRTableCell portCell7;
    private XRTableCell portCell8;
    private XRTableCell portCell9;
    private XRTableCell portCell10;
    private XRTable voyageTable;
    private XRTableRow voyageRow1;
    private XRTableCell voyageCell1;
    private XRTableCell voyageCell2;
    private XRTableCell voyageCell3;
    private XRTableCell voyageCell4;
    private XRTableRow voyageRow2;
    private XRTableCell voyageCell5;
    private XRTableCell voyageCell6;
    private XRTableCell voyageCell7;
    private XRTableCell voyageCell8;
    private XRTable cargoTable;
    private XRTableRow cargoRow1;
    private XRTableCell cargoCell1;
    private XRTableCell cargoCell2;
    private XRTableCell cargoCell3;
    private XRTableCell cargoCell4;
    private XRTableRow summaryRow;
    private XRTableCell summaryCell1;
    private XRTableCell summaryCell2;
    private XRTableCell summaryCell3;
    private XRTableCell summaryCell4;
    private XRTable footerTable;
    private XRTableRow footerRow1;
    private XRTableCell footerCell1;
    private XRTableCell footerCell2;
    private XRTableCell footerCell3;
    private XRTableRow footerRow2;
    private XRTableCell footerCell4;
    private XRTableCell footerCell5;
    private XRTableCell footerCell6;
    private XRLabel remarksLabel;
    private XRTable deliveryTable;
    private XRTableRow deliveryRow1;
    private XRTableCell deliveryCell1;
    private XRTableCell deliveryCell2;
    private XRTableCell deliveryCell3;
    private XRTableRow deliveryRow2;
    private XRTableCell deliveryCell4;
    private XRTableCell deliveryPortCell;
    private XRTableCell departureCell;
    private XRTableRow deliveryRow3;
    private XRTableCell deliveryCell5;
    private XRTableCell redeliveryPortCell;
    private XRTableCell arrivalCell;
    private Parameter companyParameter;
    private DetailReportBand groupDetailReport;
    private DetailBand Detail;
    private ReportHeaderBand reportHeader;
    private Parameter nameParameter;
    /// <summary>
    /// Multi-value lookup parameter built in SetParameters. LoadRotationItems reads its value as an
    /// array of int positions into RotationItems.
    /// </summary>
    private Parameter optionsParameter;
    private Parameter dateParameter;
    private XRTable itemHeaderTable;
    private XRTableRow itemHeaderRow;
    private XRTableCell itemHeaderCell1;
    private XRTableCell itemHeaderCell2;
    private XRTableCell itemHeaderCell3;
    private XRTableCell itemHeaderCell4;
    private XRTableCell itemHeaderCell5;
    private XRTableCell itemHeaderCell6;
    private XRTableCell itemHeaderCell7;
    private XRTableCell itemHeaderCell8;
    private XRTableCell itemHeaderCell9;
    private XRTableCell itemHeaderCell10;
    private XRTableCell itemHeaderCell11;
    private XRTable itemTable;
    private XRTableRow itemRow;
    private XRTableCell itemCell1;
    private XRTableCell itemCell2;
    private XRTableCell itemCell3;
    private XRTableCell itemCell4;
    private XRTableCell itemCell5;
    private XRTableCell itemCell6;
    private XRTableCell itemCell7;
    private XRTableCell itemCell8;
    private XRTableCell itemCell9;
    private XRTableCell itemCell10;
    private XRTableCell itemCell11;
    private Parameter timeZoneParameter;
    private XRLabel titleLabel;
    private XRLabel label10;
    private XRLabel label11;
    private GroupFooterBand groupFooter;
    private XRTable totalTable;
    private XRTableRow totalRow;
    private XRTableCell totalCell1;
    private XRTableCell totalCell2;
    private XRTableCell totalCell3;
    private XRTableCell totalCell4;
    private XRTableCell totalCell5;
    private XRTableCell totalCell6;
    private XRTableCell totalCell7;
    private XRTableCell totalCell8;
    private XRTableCell totalCell9;
    private XRTableCell totalCell10;
    private XRTableCell totalCell11;
    private XRTableCell totalCell12;
    private XRTableCell totalCell13;
    private XRTableCell totalCell14;
    private DetailReportBand itemDetailReport;
    private DetailBand itemDetail;
    private XRLabel label12;
    private XRTable remarkTable;
    private XRTableRow remarkRow1;
    private XRTableCell remarkCell1;
    private XRTableRow remarkRow2;
    private XRTableCell remarkCell2;
    private XRTableRow remarkRow3;
    private XRTableCell remarkCell3;
    private XRTable summaryTable;
    private XRTableRow summaryTableRow1;
    private XRTableCell summaryTableCell1;
    private XRTableRow summaryTableRow2;
    private XRTableCell summaryTableCell2;
    private XRTableCell summaryTableCell3;
    private XRTableCell summaryTableCell4;
    private XRTableRow summaryTableRow3;
    private XRTableCell summaryTableCell5;
    private XRTableCell summaryTableCell6;
    private XRTableCell summaryTableCell7;
    private XRTable periodTable;
    private XRTableRow periodRow1;
    private XRTableCell periodCell1;
    private XRTableRow periodRow2;
    private XRTableCell periodCell2;
    private XRTableCell periodCell3;
    private XRTableCell periodCell4;
    private XRTableCell periodCell5;
    private XRTableCell periodCell6;
    private XRTableRow periodRow3;
    private XRTableCell periodCell7;
    private XRTableCell periodCell8;
    private XRTableCell periodCell9;
    private XRTableCell periodCell10;
    private XRTableCell periodCell11;

    /// <summary>
    /// Holds the company resolved by ApplyOptions: the workbook's own company, or the
    /// personal-options company when that is null or empty.
    /// </summary>
    public string Company
    {
        get { return company; }
        set { company = value; }
    }
    /// <summary>
    /// Order matters here. InitializeComponent must run first because every control and parameter
    /// touched below is created there. The two flags and TimeZone must be set before SetText and
    /// SetParameters read them. Rotation must exist before GetLastPortName scans its PortItems.
    /// </summary>
    public PortRotationReport(TimeCharterSheet sheet,  OperationWorkbook workbook)
    {
        InitializeComponent();
        IsFirstPortFound = OptionManager.Cargo.IsFirstPortFound;
        IsLastPortFound = OptionManager.Cargo.IsLastPortFound;
        // The cast assumes Clone returns a TimeCharterOutPortRotation; any other type throws
        // InvalidCastException here.
        Rotation = (TimeCharterOutPortRotation)sheet.OutPort.Rotation.Clone();
        RotationItems = sheet.OutPort.Rotation.Items;
        TimeZone = sheet.TimeZone;
        sheetDataSource.DataSource = sheet;
        portDataSource.DataSource = Rotation;
        itemDataSource.DataSource = sheet.OutPort.Items;
        // Taken from the copy's PortItems before any item filtering, and stored in nameParameter
        // by SetParameters.
        string lastPortName = GetLastPortName(Rotation.PortItems);
        SetText(sheet, workbook);
        SetParameters(lastPortName);
        // Runs last, so DisplayName and Company reflect the workbook after the controls have been
        // filled.
        ApplyOptions(workbook, OptionManager.PersonalOptions);
    }
    void ApplyOptions(Jaldevo.Tramper.Types.OperationWorkbook workbook, Jaldevo.Tramper.Types.Option.PersonalOptions option)
    {
        this.DisplayName = workbook.Name;
        // string.IsNullOrEmpty treats both a null and an empty workbook company as missing. For
        // example, "" falls back to option.PersonalInfo.Company, while " " is kept as given.
        this.Company = string.IsNullOrEmpty(workbook.PersonalInfo.Company) ? option.PersonalInfo.Company : workbook.PersonalInfo.Company;
    }
    private void SetText(TimeCharterSheet sheet, OperationWorkbook workbook)
    {
        TimeSpan offset;
        // portLabel shows the workbook name, the same value ApplyOptions later puts in
        // DisplayName.
        portLabel.Text = workbook.Name;
        TimeCharterPortItem deliveryPort = sheet.Distance.Ports.DeliveryPort;
        TimeCharterPortItem redeliveryPort = sheet.Distance.Ports.RedeliveryPort;
        // A missing delivery or redelivery port leaves the port cell with null text. The date
        // cells below get an empty string instead.
        deliveryPortCell.Text = deliveryPort != null ? deliveryPort.Port.ToDisplayText(IsFirstPortFound, IsLastPortFound) : null;
        redeliveryPortCell.Text = redeliveryPort != null ? redeliveryPort.Port.ToDisplayText(IsFirstPortFound, IsLastPortFound) : null;
        // A date is shown only when both the port and its date exist. The offset is worked out per
        // port from its own location under the sheet's time zone, so delivery and redelivery can
        // use different offsets.
        if (deliveryPort != null && deliveryPort.Date.HasValue)
        {
            offset = deliveryPort.Location.GetUtcOffset(TimeZone);
            departureCell.Text = deliveryPort.Date.Value.ToDisplayText(offset, true, false, false);
        }
        else
            departureCell.Text = "";
        if (redeliveryPort != null && redeliveryPort.Date.HasValue)
        {
            offset = redeliveryPort.Location.GetUtcOffset(TimeZone);
            arrivalCell.Text = redeliveryPort.Date.Value.ToDisplayText(offset, true, false, false);
        }
        else
            arrivalCell.Text = "";
    }
    private void SetParameters(string lastPortName)
    {
        // The lookup values become the choices offered for optionsParameter. MultiValue lets
        // several of them be chosen at once, which is why LoadRotationItems expects an array.
        LookUpValueCollection values = BuildPortLookUps();
        var settings = new StaticListLookUpSettings();
        settings.LookUpValues.AddRange(values);
        optionsParameter.LookUpSettings = settings;
        optionsParameter.MultiValue = true;
        var builder = new StringBuilder();
        // Builds a run of zeros as long as the configured precision; for example, Precision 3
        // gives "000". StringBuilder.Append(char, int) throws ArgumentOutOfRangeException for a
        // negative count.
        builder.Append('0', OptionManager.TimeCharterOption.Precision);
        companyParameter.Value = string.Format("", builder);
        dateParameter.Value = OptionManager.TimeCharterOption.DateFormat;
        timeZoneParameter.Value = TimeZone.Name;
        // May be null when GetLastPortName finds no suitable item.
        nameParameter.Value = lastPortName;
    }
    /// <summary>
    /// Picks the last item that passes IsValidItem. If that item is loaded, off-hire and not a
    /// redelivery, the method discards it and instead takes the last item over the whole sequence
    /// that passes IsSelectableItem. Example: items A (valid) and B (valid, loaded, off-hire, not
    /// redelivery) give B first, then the last selectable item. If none is selectable, the result
    /// is null even though B was found. The sequence may be enumerated twice.
    /// </summary>
    string GetLastPortName(IEnumerable<TimeCharterOutPortItem> items)
    {
        var lastLadenPort = items.Where(PredicateCache.Instance.IsValidItem).LastOrDefault();
        var outItem = lastLadenPort;
        if (outItem != null && outItem.IsLoaded && outItem != null && outItem.IsOffHire && outItem != null && !outItem.IsRedelivery)
        {
            outItem = items.Where(PredicateCache.Instance.IsSelectableItem).LastOrDefault();
        }

        // An empty sequence, or no matching item, yields null rather than an empty name.
        if (outItem != null)
            return outItem.PortName;
        return null;
    }
    /// <summary>
    /// Rebuilds the rotation the detail band prints from the positions chosen in optionsParameter.
    /// It clones each chosen item from the sheet's list into a fresh collection, then assigns that
    /// collection to Rotation.Items.
    /// </summary>
    private void LoadRotationItems(object sender, ParametersRequestEventArgs e)
    {
        var items = new ObservableCollection<TimeCharterOutPortRotationItem>();
        var selected = optionsParameter.Value as int[];
        // Walking RotationItems in index order keeps the sheet's sequence regardless of selection
        // order. For example, a selection of {2, 0} over three items yields item 0 then item 2.
        // Positions past the end are ignored, and an empty list yields an empty rotation.
        for (int i = 0; i <= RotationItems.Count - 1; i++)
        {
            // Each kept item is cloned, so the rotation bound to the report holds its own item
            // objects rather than the sheet's.
            if (selected.Contains(i)) items.Add((TimeCharterOutPortRotationItem)RotationItems[i].Clone());
        }
        Rotation.Items = items;
        // Reassigning the DataSource makes the rotation detail band bind to Rotation with its
        // newly assigned Items.
        rotationDetailReport.DataSource = Rotation;
    }
}
