/*
 * Defines a DevExpress XtraReport subclass that also implements IReport, and declares as private
 * fields the data it reports on and the bands, tables, labels, pictures, styles and parameters
 * that make up its layout. The seven readonly fields hold a simulator data object, a departure and
 * an arrival port item, and sequences of port, price, emission and consumption view items. The
 * control fields use the XtraReports band and control types: margin bands, a main detail band,
 * nested detail reports with their own header, detail and footer bands, and tables built from rows
 * and cells. Company reads and writes a string kept in companyName. OptionManager fetches the
 * application-wide option manager each time it is read.
 */
namespace Jaldevo.Tramper.UI.Report.Modules.Bunker {
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using Jaldevo.Tramper.Types.Bunker;
    using Jaldevo.Tramper.Types.Voyage;
    using Jaldevo.Tramper.ViewModel.Bunker;
    using Jaldevo.App.Report;
    using Jaldevo.App.IO;
    using Jaldevo.Model.Option;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrinting;
    using DevExpress.Drawing;
    using DevExpress.Data.Filtering;
    using DevExpress.Data.Linq;
    using DevExpress.DataAccess.Sql;
    using DevExpress.DataAccess.Excel;
    using DevExpress.DataAccess.ObjectBinding;
    using DevExpress.DataAccess.Json;
    using DevExpress.DataAccess.ConnectionParameters;

    #endregion Using Directives

    public partial class BunkerSimulatorReport2 : DevExpress.XtraReports.UI.XtraReport, IReport {
        /// <summary>
        /// Being readonly, this field and the six below can be assigned only in a field initializer
        /// or a constructor of this class; after construction they keep the same object references.
        /// </summary>
        private readonly BunkerSimulatorData bunkerData;
        /// <summary>
        /// Typed as IEnumerable, so the sequence may be evaluated again each time it is enumerated;
        /// binding it to a band and also enumerating it in code can repeat whatever work produces
        /// it.
        /// </summary>
        private readonly IEnumerable<VoyageBunkerSimulatorPortViewItem> portItems;
        /// <summary>
        /// Departure and arrival are held as two separate VoyagePortItem references.
        /// </summary>
        private readonly VoyagePortItem departurePort;
        private readonly VoyagePortItem arrivalPort;
        /// <summary>
        /// The price, emission and consumption sequences follow the same IEnumerable rule as
        /// portItems.
        /// </summary>
        private readonly IEnumerable<BunkerSimulatorPriceViewItem> priceItems;
        private readonly IEnumerable<BunkerSimulatorEmissionViewItem> emissionItems;
        private readonly IEnumerable<BunkerSimulatorConsumptionViewItem> consumptionItems;

        /// <summary>
        /// Unlike the fields above it, this is not readonly; it backs the Company property and is
        /// null until a value is assigned.
        /// </summary>
        private string companyName;

        /// <summary>
        /// An IContainer can own components and dispose all of them together when the container
        /// itself is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// ObjectDataSource is the DevExpress source that binds a report to objects supplied from
        /// code rather than to a database query.
        /// </summary>
        private ObjectDataSource dataSource;
        /// <summary>
        /// Margin bands print inside the top and bottom page margins, so their content repeats on
        /// every page.
        /// </summary>
        private TopMarginBand topMarginBand;
        private BottomMarginBand bottomMarginBand;
        /// <summary>
        /// A DetailBand prints once for each record of the data source of the report or detail
        /// report that owns it.
        /// </summary>
        private DetailBand Detail;
        /// <summary>
        /// A DetailReportBand is a nested report with its own data member and its own DetailBand;
        /// this is why the band fields below mostly come in DetailReportBand and DetailBand pairs.
        /// </summary>
        private DetailReportBand portDetailReport;
        private DetailBand portDetailBand;
        private DetailReportBand portBand;
        private DetailBand priceDetailBand;
        private DetailReportBand emissionDetailReport;
        private DetailBand emissionDetailBand;
        private DetailReportBand consumptionDetailReport;
        private DetailBand consumptionDetailBand;
        private XRLabel reportTitleLabel;
        /// <summary>
        /// XRPageInfo displays page numbers or system information such as the current date,
        /// depending on its PageInfo setting.
        /// </summary>
        private XRPageInfo pageNumberInfo;
        private XRLabel companyLabel;
        private XRLabel dateLabel;
        private XRLabel portLabel;
        private XRLabel distanceLabel;
        private XRLabel speedLabel;
        private XRLabel fuelLabel;
        private XRLabel totalLabel;
        private XRLabel summaryLabel;
        /// <summary>
        /// XRTable holds XRTableRow objects, which in turn hold XRTableCell objects; cells in one
        /// row share the row's width, so resizing one cell changes the width left for its
        /// neighbours.
        /// </summary>
        private XRTable headerTable;
        private XRTableRow headerRow;
        private XRTableCell headerCell1;
        private XRTableCell headerCell2;
        private XRTableCell headerCell3;
        private XRTableCell headerCell4;
        /// <summary>
        /// Each table below is declared as a first row with a matching second row whose cells have
        /// the same count, for example four cells in headerRow and four in secondHeaderRow.
        /// </summary>
        private XRTableRow secondHeaderRow;
        private XRTableCell secondHeaderCell1;
        private XRTableCell secondHeaderCell2;
        private XRTableCell secondHeaderCell3;
        private XRTableCell secondHeaderCell4;
        private XRTable detailTable;
        private XRTableRow detailRow;
        private XRTableCell detailCell1;
        private XRTableCell detailCell2;
        private XRTableCell detailCell3;
        private XRTableCell detailCell4;
        private XRTableRow detailSubRow;
        private XRTableCell detailSubCell1;
        private XRTableCell detailSubCell2;
        private XRTableCell detailSubCell3;
        private XRTableCell detailSubCell4;
        private XRTable priceTable;
        private XRTableRow priceRow;
        private XRTableCell priceCell1;
        private XRTableCell priceCell2;
        private XRTableCell priceCell3;
        private XRTableCell priceCell4;
        private XRTableCell priceCell5;
        private XRTableRow priceSubRow;
        private XRTableCell priceSubCell1;
        private XRTableCell priceSubCell2;
        private XRTableCell priceSubCell3;
        private XRTableCell priceSubCell4;
        private XRTableCell priceSubCell5;
        private XRTable emissionTable;
        private XRTableRow emissionRow;
        private XRTableCell emissionCell1;
        private XRTableCell emissionCell2;
        private XRTableCell emissionCell3;
        private XRTableCell emissionCell4;
        private XRTableCell emissionCell5;
        private XRTableRow emissionSubRow;
        private XRTableCell emissionSubCell1;
        private XRTableCell emissionSubCell2;
        private XRTableCell emissionSubCell3;
        private XRTableCell emissionSubCell4;
        private XRTableCell emissionSubCell5;
        private XRTable consumptionTable;
        private XRTableRow consumptionRow;
        /// <summary>
        /// This table has three cells per row, where the price and emission tables have five.
        /// </summary>
        private XRTableCell consumptionCell1;
        private XRTableCell consumptionCell2;
        private XRTableCell consumptionCell3;
        private XRTableRow consumptionSubRow;
        private XRTableCell consumptionSubCell1;
        private XRTableCell consumptionSubCell2;
        private XRTableCell consumptionSubCell3;
        private XRLabel detailLabel1;
        private XRLabel detailLabel2;
        private XRLabel detailLabel3;
        private XRLabel detailLabel4;
        private XRLabel arrivalLabel;
        private XRLabel detailLabel6;
        private XRLabel detailLabel7;
        private XRLabel detailLabel8;
        private XRLabel detailLabel9;
        private XRLabel detailLabel10;
        private XRLabel detailLabel11;
        private XRLabel detailLabel12;
        private XRLabel detailLabel13;
        private XRLabel detailLabel14;
        private XRLabel detailLabel15;
        private XRLabel detailLabel16;
        private XRLabel consumptionLabel;
        /// <summary>
        /// XRPictureBox shows an image inside the report layout.
        /// </summary>
        private XRPictureBox logoPicture;
        private XRLabel footerLabel;
        private XRTable footerTable;
        private XRTableRow footerRow;
        private XRTableCell footerCell1;
        private XRTableCell footerCell2;
        private XRTableCell footerCell3;
        private XRTableCell footerCell4;
        private XRTableCell footerCell5;
        private XRTableCell footerCell6;
        private XRTable summaryTable;
        private XRTableRow summaryRow;
        /// <summary>
        /// This cell has no number in its name, although it sits in summaryRow between summary
        /// cells; the field name is what any code referring to it must use.
        /// </summary>
        private XRTableCell priceCell;
        private XRTableCell summaryCell2;
        private XRTableCell summaryCell3;
        private XRTableCell summaryCell4;
        private XRTableCell summaryCell5;
        private XRTableCell summaryCell6;
        /// <summary>
        /// Report parameters hold values that can be set in code or asked of the user before the
        /// document is built, and can be referenced by expressions and filters in the report.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter optionParameter;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.Parameters.Parameter PortIndexParameter;
        private XRLabel summaryLabel1;
        private XRLabel summaryLabel2;
        private XRLabel summaryLabel3;
        private XRLabel summaryLabel4;
        private XRLabel summaryLabel5;
        private XRLabel summaryLabel6;
        private XRLabel summaryLabel7;
        private XRLabel summaryLabel8;
        private XRLabel summaryLabel9;
        private XRLabel summaryLabel10;
        private XRLabel summaryLabel11;
        private XRLabel summaryLabel12;
        private XRLabel summaryLabel13;
        private XRLabel summaryLabel14;
        private XRLabel summaryLabel15;
        private XRLabel summaryLabel16;
        private XRLabel summaryLabel17;
        private XRLabel summaryLabel18;
        private XRLabel summaryLabel19;
        private XRLabel summaryLabel20;
        private XRLabel summaryLabel21;
        /// <summary>
        /// An XRControlStyle is a named style that several controls can share, so a change to it
        /// affects each control that uses it.
        /// </summary>
        private XRControlStyle tableStyle1;
        private XRControlStyle tableStyle2;
        private XRTable infoTable;
        private XRTableRow infoRow;
        private XRTableCell infoCell1;
        private XRTableCell infoCell2;
        private XRTableCell infoCell3;
        private XRTableRow infoSubRow;
        private XRTableCell infoSubCell1;
        private XRTableCell infoSubCell2;
        private XRTableCell infoSubCell3;
        private XRLabel infoLabel1;
        private XRLabel infoLabel2;
        private XRLabel infoLabel3;
        private XRLabel infoLabel4;
        private XRTable headerInfoTable;
        private XRTableRow headerInfoRow;
        private XRTableCell headerInfoCell1;
        private XRTableCell headerInfoCell2;
        private XRTableCell headerInfoCell3;
        private XRTableCell headerInfoCell4;
        private XRTableCell headerInfoCell5;
        private XRTableRow headerInfoSubRow;
        private XRTableCell headerInfoSubCell1;
        private XRTableCell headerInfoSubCell2;
        private XRTableCell headerInfoSubCell3;
        private XRTableCell headerInfoSubCell4;
        private XRTableCell headerInfoSubCell5;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        /// <summary>
        /// C# is case-sensitive, so this field and ConsumptionBand further down are two distinct
        /// fields; renaming either to the other's spelling would make the declarations clash.
        /// </summary>
        private DetailReportBand consumptionBand;
        private DetailBand portSummaryBand;
        private DetailReportBand consumptionBand2;
        private DetailBand consumptionDetailBand2;
        private DetailReportBand emissionSummaryReport;
        private DetailBand emissionSummaryBand;
        private XRTable summaryGridTable;
        private XRTableRow summaryGridRow;
        private XRTableCell summaryGridCell1;
        private XRTableCell summaryGridCell2;
        private XRTableCell summaryGridCell3;
        private XRTableCell summaryGridCell4;
        /// <summary>
        /// A ReportHeaderBand prints once, at the start of the report or detail report it belongs
        /// to, before its first detail row.
        /// </summary>
        private ReportHeaderBand portReportHeader;
        private XRTable portHeaderTable;
        private XRTableRow portHeaderRow;
        private XRTableCell portHeaderCell1;
        private XRTableCell consumptionCell;
        private XRTableCell emissionCell;
        private XRTableCell portHeaderCell4;
        private XRLabel portHeaderLabel1;
        private XRLabel portHeaderLabel2;
        private XRLabel portHeaderLabel3;
        private ReportHeaderBand priceReportHeader;
        private XRLabel priceHeaderLabel;
        private XRTable priceHeaderTable;
        private XRTableRow priceHeaderRow;
        private XRTableCell priceHeaderCell1;
        private XRTableCell priceHeaderCell2;
        private XRTableCell priceHeaderCell3;
        private XRTableCell priceHeaderCell4;
        private XRTableCell priceHeaderCell5;
        /// <summary>
        /// Two cells of this price grid row are named emissionDateCell and emissionTypeCell; code
        /// must refer to them by those names.
        /// </summary>
        private XRTable priceGridTable;
        private XRTableRow priceGridRow;
        private XRTableCell emissionDateCell;
        private XRTableCell emissionTypeCell;
        private XRTableCell priceGridCell3;
        private XRTableCell priceGridCell4;
        private XRTableCell priceGridCell5;
        private ReportHeaderBand emissionReportHeader;
        private XRTable emissionHeaderTable;
        private XRTableRow emissionHeaderRow;
        private XRTableCell emissionHeaderCell1;
        private XRTableCell emissionHeaderCell2;
        private XRTableCell emissionHeaderCell3;
        private XRTableRow emissionSubHeaderRow;
        private XRTableCell emissionSubHeaderCell1;
        private XRTableCell emissionSubHeaderCell2;
        private XRTableCell emissionSubHeaderCell3;
        private XRTableCell emissionSubHeaderCell4;
        private XRTableCell emissionSubHeaderCell5;
        private XRTableCell emissionSubHeaderCell6;
        private XRLabel emissionHeaderLabel;
        private XRTable emissionGridTable;
        private XRTableRow emissionGridRow;
        private XRTableCell emissionGridCell1;
        private XRTableCell emissionGridCell2;
        private XRTableCell emissionGridCell3;
        private XRTableCell emissionGridCell4;
        private XRTableCell emissionGridCell5;
        private XRTableCell emissionGridCell6;
        /// <summary>
        /// A ReportFooterBand prints once, after the last detail row of the report or detail report
        /// it belongs to.
        /// </summary>
        private ReportFooterBand reportFooter;
        /// <summary>
        /// XRLine draws a straight line as a layout element.
        /// </summary>
        private XRLine reportFooterLine;
        private DetailReportBand consumptionDetailReport2;
        private DetailBand consumptionDetailBand3;
        private ReportHeaderBand consumptionReportHeader;
        private XRTable consumptionHeaderTable;
        private XRTableRow consumptionHeaderRow;
        private XRTableCell consumptionHeaderCell1;
        private XRTableCell consumptionHeaderCell2;
        private XRTableCell consumptionHeaderCell3;
        private XRTableCell consumptionHeaderCell4;
        private XRTableCell consumptionHeaderCell5;
        private XRTableCell consumptionHeaderCell6;
        private XRLabel consumptionHeaderLabel;
        private XRTable consumptionGridTable;
        private XRTableRow consumptionGridRow;
        private XRTableCell consumptionGridCell1;
        private XRTableCell consumptionGridCell2;
        private XRTableCell consumptionGridCell3;
        private XRTableCell consumptionGridCell4;
        private XRTableCell consumptionGridCell5;
        private XRTableCell consumptionGridCell6;
        private ReportFooterBand consumptionReportFooter;
        private XRLabel consumptionFooterLabel1;
        private XRLabel consumptionFooterLabel2;
        private XRLabel consumptionFooterLabel3;
        private XRLabel consumptionFooterLabel4;
        private XRLabel consumptionFooterLabel5;
        private XRLabel consumptionFooterLabel6;
        private XRLabel consumptionFooterLabel7;
        private XRLabel consumptionFooterLabel8;
        private XRLabel consumptionFooterLabel9;
        private XRLabel consumptionFooterLabel10;
        /// <summary>
        /// The parameter fields here are numbered with gaps, since parameter13 does not exist; the
        /// two named ones in between sit in the numbered run, so look a field up by name rather
        /// than by its place in the sequence.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        private DevExpress.XtraReports.Parameters.Parameter parameter12;
        private DevExpress.XtraReports.Parameters.Parameter isFilteredParameter;
        private DevExpress.XtraReports.Parameters.Parameter parameter14;
        private DevExpress.XtraReports.Parameters.Parameter dateRangeParameter;
        private DevExpress.XtraReports.Parameters.Parameter notesParameter;
        private DetailReportBand portDetailSummaryReport;
        private DetailBand portDetailSummaryBand;
        private ReportHeaderBand portDetailReportHeader;
        /// <summary>
        /// This is the capitalised counterpart of consumptionBand and a separate field, despite the
        /// similar name.
        /// </summary>
        private DetailReportBand ConsumptionBand;
        private DetailBand priceDetailSummaryBand;
        private ReportHeaderBand priceDetailReportHeader;
        private ReportFooterBand detailReportFooter;
        private XRLabel detailFooterLabel1;
        private XRLabel detailFooterLabel2;
        private XRLabel detailFooterLabel3;
        private XRLabel detailFooterLabel4;
        private XRLabel detailFooterLabel5;
        private XRLabel detailFooterLabel6;
        private XRLabel detailFooterLabel7;
        private XRLabel detailFooterLabel8;
        private XRLabel detailFooterLabel9;
        private XRTable detailFooterTable;
        private XRTableRow detailFooterRow;
        private XRTableCell detailFooterCell1;
        private XRTableCell detailFooterCell2;
        /// <summary>
        /// The chart picture is declared between detailFooterCell2 and detailFooterCell3, so its
        /// position in the list says nothing about where it sits in the layout.
        /// </summary>
        private XRPictureBox chartPicture;
        private XRTableCell detailFooterCell3;
        private XRTableCell detailFooterCell4;
        private XRTableCell detailFooterCell5;
        private XRTableCell detailFooterCell6;
        private XRTableCell detailFooterCell7;
        private XRTable legendTable;
        private XRTableRow legendRow;
        private XRTableCell legendCell1;
        private XRTableCell legendCell2;
        private XRTableCell legendCell3;
        private XRTableCell legendCell4;
        private XRTableCell legendCell5;
        private XRTable totalsTable;
        private XRTableRow totalsRow;
        private XRTableCell totalsCell1;
        private XRTableCell totalsCell2;
        private XRTableCell totalsCell3;
        private XRTableCell totalsCell4;
        private XRTableCell totalsCell5;
        private XRTableRow totalsSubRow;
        private XRTableCell totalsSubCell1;
        private XRTableCell totalsSubCell2;
        private XRTableCell totalsSubCell3;
        private XRTableCell totalsSubCell4;
        private XRTableCell totalsSubCell5;
        /// <summary>
        /// This row has fifteen cells, far more than the five of totalsRow and totalsSubRow in the
        /// same table.
        /// </summary>
        private XRTableRow grandTotalRow;
        private XRTableCell grandTotalCell1;
        private XRTableCell grandTotalCell2;
        private XRTableCell grandTotalCell3;
        private XRTableCell grandTotalCell4;
        private XRTableCell grandTotalCell5;
        private XRTableCell grandTotalCell6;
        private XRTableCell grandTotalCell7;
        private XRTableCell grandTotalCell8;
        private XRTableCell grandTotalCell9;
        private XRTableCell grandTotalCell10;
        private XRTableCell grandTotalCell11;
        private XRTableCell grandTotalCell12;
        private XRTableCell grandTotalCell13;
        private XRTableCell grandTotalCell14;
        private XRTableCell grandTotalCell15;
        private XRLine totalsLine;

        /// <summary>
        /// The getter keeps no copy, so each read reflects whatever option manager the shared
        /// Contents instance holds at that moment.
        /// </summary>
        private IOptionManager OptionManager {
            get {
                // If Contents.Instance is null when this is read, the member access throws
                // NullReferenceException.
                return Jaldevo.App.Contents.Instance.OptionManager;
            }
        }
        /// <summary>
        /// Plain read/write property with no checks: null and empty strings are accepted and
        /// returned unchanged, and the value is null until first set.
        /// </summary>
        public String Company {
            get {
                return companyName;
            }
            set {
                // Stores the given value as is; a later set replaces it without notifying
                // anything.
                companyName = value;
            }
        }
    }
}
