/*
 * Declares the state of a DevExpress XtraReport that also implements the application's IReport
 * interface, built around a time-charter-out bunker simulation. A group of readonly fields holds
 * the simulation input: the simulation object, the out-port sequence with a separately held first
 * and last port, and sequences of port, price, emission and consumption view items. Because those
 * fields are readonly, their references can be assigned only during construction, and every later
 * use reads the same instances. Most other fields are references to the report's bands, tables,
 * rows, cells, labels, parameters, styles and pictures. The only behaviour here is two properties:
 * a private one that fetches option settings on each read, and a public Company property backed by
 * a mutable string field.
 */
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Bunker;
using Jaldevo.Tramper.ViewModel.TcOut;
using System.Collections.Generic;
using System.ComponentModel;

public partial class BunkerSimulatorReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport
{
    /// <summary>
    /// Simulation object behind the report; readonly, so the reference cannot be swapped after
    /// construction.
    /// </summary>
    private readonly TimeCharterOutBunkerSimulation bunkerSimulation;
    /// <summary>
    /// Typed as IEnumerable, so if a deferred query is assigned, each enumeration runs it again
    /// instead of reading a stored list.
    /// </summary>
    private readonly IEnumerable<TimeCharterOutPortItem> OutPorts;
    /// <summary>
    /// Held as its own readonly reference. Nothing in these declarations ties it to the contents of
    /// OutPorts.
    /// </summary>
    private readonly TimeCharterOutPortItem FirstPort;
    private readonly TimeCharterOutPortItem LastPort;
    /// <summary>
    /// Port-level view rows, kept separate from the raw OutPorts items above.
    /// </summary>
    private readonly IEnumerable<TimeCharterOutBunkerSimulatorPortViewItem> PortViewItems;
    /// <summary>
    /// Price, emission and consumption rows are kept as three independent sequences, each readonly
    /// and typed as IEnumerable like the port sequences.
    /// </summary>
    private readonly IEnumerable<BunkerSimulatorPriceViewItem> priceViewItems;
    private readonly IEnumerable<BunkerSimulatorEmissionViewItem> emissionViewItems;
    private readonly IEnumerable<BunkerSimulatorConsumptionViewItem> consumptionViewItems;
    /// <summary>
    /// Backing field for Company. It is neither readonly nor initialized here, so it starts null
    /// and can be changed through the setter at any time.
    /// </summary>
    private string company;
    /// <summary>
    /// Container reference declared beside the layout fields; unlike the simulation fields it is
    /// not readonly.
    /// </summary>
    private IContainer components;
    private TopMarginBand topMarginBand;
    private BottomMarginBand bottomMarginBand;
    private DetailBand Detail;
    /// <summary>
    /// Object data source field, separate from the readonly sequences; these declarations do not
    /// show what it is bound to.
    /// </summary>
    private ObjectDataSource objectDataSource;
    /// <summary>
    /// Report parameters in the XtraReports Parameter type. Their names suggest switches for
    /// simulation type, port count, enabling, emission and prices, but their values are not set in
    /// this code.
    /// </summary>
    private Parameter simulationTypeParameter;
    private Parameter portCountParameter;
    private Parameter isEnabledParameter;
    private Parameter includeEmissionParameter;
    private Parameter hasPricesParameter;
    private XRLabel titleLabel;
    private XRPageInfo pageInfo;
    private XRTable portTable;
    private XRTableRow portTableRow;
    private XRTableCell portCell1;
    private XRTableCell portCell2;
    private XRTableCell portCell3;
    private XRTableCell ValueCell;
    private DetailReportBand portDetailReport;
    private DetailBand portDetail;
    /// <summary>
    /// Four shared control styles. Changing one of them changes every control that uses it.
    /// </summary>
    private XRControlStyle headerStyle;
    private XRControlStyle detailStyle;
    private XRControlStyle totalStyle;
    private XRControlStyle alternateStyle;
    /// <summary>
    /// Each section is laid out as a DetailReportBand that holds its own DetailBand, tables and
    /// cells.
    /// </summary>
    private DetailReportBand priceDetailReport;
    private DetailBand priceDetail;
    private XRLabel priceTitleLabel;
    private XRTable priceTable;
    private XRTableRow priceTableRow;
    private XRTableCell priceCell1;
    private XRTableCell priceCell2;
    private XRTableCell priceCell3;
    private XRTableRow priceRow2;
    private XRTableCell priceRow2Cell1;
    private XRTableCell priceRow2Cell2;
    private XRTableCell priceRow2Cell3;
    private XRTable priceSubTable;
    private XRTableRow priceSubRow1;
    private XRTableCell priceSubCell1;
    private XRTableCell priceSubCell2;
    private XRTableRow priceSubRow2;
    private XRTableCell priceSubRow2Cell1;
    private XRTableCell priceSubRow2Cell2;
    private XRTable priceFooterTable;
    private XRTableRow priceFooterRow1;
    private XRTableCell priceFooterCell1;
    private XRTableCell priceFooterCell2;
    private XRTableCell priceFooterCell3;
    private XRTableRow priceFooterRow2;
    private XRTableCell priceFooterRow2Cell1;
    private XRTableCell priceFooterRow2Cell2;
    private XRTableCell priceFooterRow2Cell3;
    private XRTable emissionTable;
    private XRTableRow emissionTableRow;
    private XRTableCell emissionCell1;
    private XRTableCell emissionCell2;
    private XRTableCell emissionCell3;
    private XRTableCell emissionCell4;
    private XRTableCell emissionCell5;
    private XRTableRow emissionRow2;
    private XRTableCell emissionRow2Cell1;
    private XRTableCell emissionRow2Cell2;
    private XRTableCell emissionRow2Cell3;
    private XRTableCell emissionRow2Cell4;
    private XRTableCell emissionRow2Cell5;
    private XRTable emissionSubTable;
    private XRTableRow emissionSubRow1;
    private XRTableCell emissionSubCell1;
    private XRTableCell emissionSubCell2;
    private XRTableCell emissionSubCell3;
    private XRTableCell emissionSubCell4;
    private XRTableRow emissionSubRow2;
    private XRTableCell emissionSubRow2Cell1;
    private XRTableCell emissionSubRow2Cell2;
    private XRTableCell emissionSubRow2Cell3;
    private XRTableCell emissionSubRow2Cell4;
    private XRTable consumptionTable;
    private XRTableRow consumptionTableRow;
    private XRTableCell consumptionCell1;
    private XRTableCell consumptionCell2;
    private XRTableCell consumptionCell3;
    private XRTableCell consumptionCell4;
    private XRTableCell consumptionCell5;
    private XRTableRow consumptionRow2;
    private XRTableCell consumptionRow2Cell1;
    private XRTableCell consumptionRow2Cell2;
    private XRTableCell consumptionRow2Cell3;
    private XRTableCell consumptionRow2Cell4;
    private XRTableCell consumptionRow2Cell5;
    private XRTable consumptionSubTable;
    private XRTableRow consumptionSubRow1;
    private XRTableCell consumptionSubCell1;
    private XRTableCell consumptionSubCell2;
    private XRTableCell consumptionSubCell3;
    private XRTableCell consumptionSubCell4;
    private XRTableRow consumptionSubRow2;
    private XRTableCell consumptionSubRow2Cell1;
    private XRTableCell consumptionSubRow2Cell2;
    private XRTableCell consumptionSubRow2Cell3;
    private XRTableCell consumptionSubRow2Cell4;
    /// <summary>
    /// This field is a DetailReportBand like portDetailReport above. The two are separate fields,
    /// so work on one does not affect the other.
    /// </summary>
    private DetailReportBand PortDetailBand;
    private DetailBand consumptionDetail;
    private ReportHeaderBand consumptionHeader;
    private XRLabel consumptionTitleLabel;
    private XRTable consumptionHeaderTable;
    private XRTableRow consumptionHeaderRow;
    private XRTableCell consumptionHeaderCell1;
    private XRTableCell consumptionHeaderCell2;
    private XRTableCell consumptionHeaderCell3;
    private XRTableCell consumptionHeaderCell4;
    private XRTableCell consumptionHeaderCell5;
    private XRTableCell consumptionHeaderCell6;
    private XRTableRow consumptionHeaderRow2;
    private XRTableCell consumptionHeaderRow2Cell1;
    private XRTableCell consumptionHeaderRow2Cell2;
    private XRTableCell consumptionHeaderRow2Cell3;
    private XRTableCell consumptionHeaderRow2Cell4;
    private XRTableCell consumptionHeaderRow2Cell5;
    private XRTableCell consumptionHeaderRow2Cell6;
    private XRTableCell consumptionHeaderRow2Cell7;
    private XRTableCell consumptionHeaderRow2Cell8;
    private XRTableCell consumptionHeaderRow2Cell9;
    private XRTableCell consumptionHeaderRow2Cell10;
    private XRTableCell consumptionHeaderRow2Cell11;
    private XRTableCell consumptionHeaderRow2Cell12;
    private XRTableCell consumptionHeaderRow2Cell13;
    private XRTableCell consumptionHeaderRow2Cell14;
    private XRTableCell consumptionHeaderRow2Cell15;
    private XRTableCell consumptionHeaderRow2Cell16;
    private XRTable shipDataTable;
    private XRTableRow shipDataRow;
    /// <summary>
    /// Capitalized cell names such as PortCell, PriceCell and NoteCell sit among the numbered
    /// shipDataCell fields of the same row. All of them are plain XRTableCell references.
    /// </summary>
    private XRTableCell PortCell;
    private XRTableCell shipDataCell2;
    private XRTableCell ValueCell2;
    private XRTableCell shipDataCell4;
    private XRTableCell shipDataCell5;
    private XRTableCell shipDataCell6;
    private XRTableCell shipDataCell7;
    private XRTableCell PriceCell;
    private XRTableCell QuantityCell;
    private XRTableCell AmountCell;
    private XRTableCell TotalCell;
    private XRTableCell ArrivalCell;
    private XRTableCell DepartureCell;
    private XRTableCell ConsumptionCell;
    private XRTableCell shipDataCell15;
    private XRTableCell CostCell;
    private XRTableCell NoteCell;
    /// <summary>
    /// Picture box kept as a field so its image can be set from code, like ChartPictureBox further
    /// down.
    /// </summary>
    private XRPictureBox LogoPicture;
    private DetailReportBand PriceDetailBand;
    private DetailBand shipDetail;
    private XRLabel shipTitleLabel;
    private ReportHeaderBand shipHeader;
    private XRTable shipHeaderTable;
    private XRTableRow shipHeaderRow;
    private XRTableCell shipHeaderCell1;
    private XRTableCell shipHeaderCell2;
    private XRTableCell shipHeaderCell3;
    private XRTableCell shipHeaderCell4;
    private XRTableCell shipHeaderCell5;
    private XRTableCell shipHeaderCell6;
    private XRTable shipSubTable;
    private XRTableRow shipSubRow;
    private XRTableCell shipSubCell1;
    private XRTableCell shipSubCell2;
    private XRTableCell shipSubCell3;
    private XRTableCell shipSubCell4;
    private XRTableCell shipSubCell5;
    private XRTableCell shipSubCell6;
    /// <summary>
    /// Further report parameter, declared apart from the five parameters above.
    /// </summary>
    private Parameter voyageParameter;
    private DetailReportBand EmissionDetailBand;
    private DetailBand voyagePortDetail;
    private ReportHeaderBand voyagePortHeader;
    private XRLabel voyagePortTitleLabel;
    private XRTable voyagePortTable;
    private XRTableRow voyagePortRow;
    private XRTableCell voyagePortCell1;
    private XRTableCell voyagePortCell2;
    private XRTableCell voyagePortCell3;
    private XRTableCell voyagePortCell4;
    private XRTableCell voyagePortCell5;
    private XRTable voyageSubTable;
    private XRTableRow voyageSubRow;
    private XRTableCell voyageSubCell1;
    private XRTableCell voyageSubCell2;
    private XRTableCell voyageSubCell3;
    private XRTableCell voyageSubCell4;
    private XRTableCell voyageSubCell5;
    private DetailReportBand speedDetailReport;
    private DetailBand speedDetail;
    private ReportHeaderBand speedHeader;
    private XRLabel speedTitleLabel;
    private XRTable speedTable;
    private XRTableRow speedTableRow;
    private XRTableCell speedCell1;
    private XRTableCell speedCell2;
    private XRTableCell speedCell3;
    private XRTableCell speedCell4;
    private XRTableCell speedCell5;
    private XRTableCell speedCell6;
    private XRTable speedSubTable;
    private XRTableRow speedSubRow;
    private XRTableCell speedSubCell1;
    private XRTableCell speedSubCell2;
    private XRTableCell speedSubCell3;
    private XRTableCell speedSubCell4;
    private XRTableCell speedSubCell5;
    private XRTableCell speedSubCell6;
    private DetailReportBand ConsumptionDetailBand;
    private DetailBand fuelDetail;
    private ReportHeaderBand fuelHeader;
    private XRLabel fuelTitleLabel;
    private XRTable fuelTable;
    private XRTableRow fuelTableRow;
    private XRTableCell fuelCell1;
    private XRTableCell fuelCell2;
    private XRTableCell fuelCell3;
    private XRTableRow fuelRow2;
    private XRTableCell fuelRow2Cell1;
    private XRTableCell fuelRow2Cell2;
    private XRTableCell fuelRow2Cell3;
    private XRTableCell fuelRow2Cell4;
    private XRTableCell fuelRow2Cell5;
    private XRTableCell fuelRow2Cell6;
    private XRTable fuelSubTable;
    private XRTableRow fuelSubRow;
    private XRTableCell fuelSubCell1;
    private XRTableCell fuelSubCell2;
    private XRTableCell fuelSubCell3;
    private XRTableCell fuelSubCell4;
    private XRTableCell fuelSubCell5;
    private XRTableCell fuelSubCell6;
    /// <summary>
    /// Report-level footer band with a separator line, distinct from the summary section's own
    /// footer band declared later.
    /// </summary>
    private ReportFooterBand reportFooter;
    private XRLine footerLine;
    private DetailReportBand summaryDetailReport;
    private DetailBand summaryDetail;
    private ReportHeaderBand summaryHeader;
    private XRLabel summaryLabel1;
    private XRLabel summaryLabel2;
    private XRLabel summaryLabel3;
    private XRLabel summaryLabel4;
    private XRLabel summaryLabel5;
    private XRLabel summaryLabel6;
    private XRLabel summaryLabel7;
    /// <summary>
    /// Two more Parameter fields for the summary section.
    /// </summary>
    private Parameter summaryParameter1;
    private Parameter summaryParameter2;
    /// <summary>
    /// This field is named DetailBand but has type DetailReportBand. In type positions such as
    /// Detail's declaration, DetailBand still names the DevExpress class. In expression positions
    /// inside this class, the simple name DetailBand binds to this field first, so a static member
    /// of the DetailBand type would need a qualified type name.
    /// </summary>
    private DetailReportBand DetailBand;
    private DetailBand summaryDetail2;
    private ReportHeaderBand summaryHeader2;
    private ReportFooterBand summaryFooter;
    private XRTable summaryTable;
    private XRTableRow summaryTableRow;
    private XRTableCell summaryCell1;
    private XRTableCell summaryCell2;
    private XRTableCell summaryCell3;
    private XRTableCell summaryCell4;
    private XRTableCell summaryCell5;
    private XRTableCell summaryCell6;
    private XRTableCell summaryCell7;
    private XRTable summarySubTable;
    private XRTableRow summarySubRow;
    private XRTableCell summarySubCell1;
    private XRTableCell summarySubCell2;
    /// <summary>
    /// Second picture box, placed among the summary cells.
    /// </summary>
    private XRPictureBox ChartPictureBox;
    private XRTableCell summaryCell8;
    private XRTableCell summaryCell9;
    private XRTableCell summaryCell10;
    private XRTableCell summaryCell11;
    private XRTableCell summaryCell12;
    private XRTableCell summaryCell13;
    private XRTableCell summaryCell14;
    /// <summary>
    /// Notes grid of three rows with seven cells each, followed by its own separator line.
    /// </summary>
    private XRTable notesTable;
    private XRTableRow notesTableRow1;
    private XRTableCell notesCell1;
    private XRTableCell notesCell2;
    private XRTableCell notesCell3;
    private XRTableCell notesCell4;
    private XRTableCell notesCell5;
    private XRTableCell notesCell6;
    private XRTableCell notesCell7;
    private XRTableRow notesTableRow2;
    private XRTableCell notesRow2Cell1;
    private XRTableCell notesRow2Cell2;
    private XRTableCell notesRow2Cell3;
    private XRTableCell notesRow2Cell4;
    private XRTableCell notesRow2Cell5;
    private XRTableCell notesRow2Cell6;
    private XRTableCell notesRow2Cell7;
    private XRTableRow notesTableRow3;
    private XRTableCell notesRow3Cell1;
    private XRTableCell notesRow3Cell2;
    private XRTableCell notesRow3Cell3;
    private XRTableCell notesRow3Cell4;
    private XRTableCell notesRow3Cell5;
    private XRTableCell notesRow3Cell6;
    private XRTableCell notesRow3Cell7;
    private XRLine notesLine;

    /// <summary>
    /// Calls OptionManagerProvider.GetOptionManager() on every read and caches nothing. Whether
    /// repeated reads return the same settings object depends on that provider method.
    /// </summary>
    private OptionSettings OptionManager
    {
        get { return OptionManagerProvider.GetOptionManager(); }
    }

    /// <summary>
    /// Public pass-through over the company field with no checks, so null or empty values are
    /// stored as given and returned unchanged by the getter.
    /// </summary>
    public string Company
    {
        get { return company; }
        set { company = value; }
    }
}
