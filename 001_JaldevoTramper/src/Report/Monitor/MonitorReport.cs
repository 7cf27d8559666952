/*
 * Builds a DevExpress report from one OperationMonitor, with port rotation and bunker bands for
 * its ports and a second set of bands for the ports of its out section. The constructor clones the
 * monitor and replaces the clone's port list with the out-section ports. It then binds the
 * original to dsMonitor and the clone to dsOutPortRotation. The bunkers of each side are flattened
 * into MonitorReportViewItem lists bound to PortRotation2 and OutPortRotation2. Display settings
 * such as the country name form, time zone label and decimal format are read from
 * OptionManager.Current once, during construction.
 */
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Jaldevo.App.CustomException;
using Jaldevo.App.Report;
using Jaldevo.Core;
using Jaldevo.Tramper.Report.Operation;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo.Tramper.Windows.Operation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Jaldevo.Tramper.Report.Monitor
{
    public partial class MonitorReport : DevExpress.XtraReports.UI.XtraReport, IReport
    {
        /// <summary>
        /// The monitor passed to the constructor; its in-section ports feed dsMonitor and the
        /// in-section bunker rows, and its OutSection ports are copied into the clone below.
        /// </summary>
        OperationMonitor monitor;
        /// <summary>
        /// Clone of the monitor whose port list is overwritten with those out-section ports that
        /// have a Port; bound to dsOutPortRotation and used to build the out-section bunker rows.
        /// </summary>
        OperationMonitor monitorForOutSectionPrint;
        /// <summary>
        /// One row per bunker of each in-section port that has a Port, bound to PortRotation2.
        /// </summary>
        List<MonitorReportViewItem> bunkerViewItems;
        /// <summary>
        /// Same flattening as bunkerViewItems, built from the clone's out-section ports and bound
        /// to OutPortRotation2.
        /// </summary>
        List<MonitorReportViewItem> outBunkerViewItems;
        /// <summary>
        /// Copied from the monitor options once in the constructor, so changing the option later
        /// does not alter a report that is already built.
        /// </summary>
        bool showFullCountryName;
        bool showTimeZone;
        /// <summary>
        /// True when the monitor's SheetType is TC.
        /// </summary>
        bool isTcMonitor;

        new DevExpress.XtraReports.Parameters.Parameter pTimeType = new DevExpress.XtraReports.Parameters.Parameter();
        new DevExpress.XtraReports.Parameters.Parameter pRobType = new DevExpress.XtraReports.Parameters.Parameter();
        DevExpress.XtraReports.Parameters.Parameter pShowStatusLine = new DevExpress.XtraReports.Parameters.Parameter();
        DevExpress.XtraReports.Parameters.Parameter pShowOutPortRotation = new DevExpress.XtraReports.Parameters.Parameter();

        /// <summary>
        /// Either the fixed browser-time key or a label such as "TIME_ZONE : UTC 9" built from the
        /// offset's TotalHours.
        /// </summary>
        string timeZoneString;

        System.ComponentModel.IContainer components;
        TopMarginBand TopMargin;
        BottomMarginBand BottomMargin;
        DetailBand ReportInfo;
        XRLabel xrLabel1;
        XRPageInfo xrPageInfo1;
        DetailReportBand VesselParticular;
        DetailBand Detail1;
        /// <summary>
        /// Bound to the monitor given to the constructor, not to the clone.
        /// </summary>
        ObjectDataSource dsMonitor;
        DetailReportBand PortRotation1;
        DetailBand Detail;
        DetailReportBand PortRotation2;
        DetailBand Detail2;
        XRTable xtVesselInfo;
        XRTableRow xrTableRow1;
        XRTableCell xrTableCell3;
        XRTableCell xrTableCell4;
        XRTableCell xrTableCell5;
        XRTableRow xrTableRow2;
        XRTableCell xrTableCell6;
        XRTableCell xrTableCell7;
        XRTableCell xrTableCell8;
        XRLabel xrLabel16;
        XRLabel xrLabel14;
        XRLabel xrLabel21;
        XRLabel xrLabel20;
        XRLabel xrLabel7;
        XRTable xrTable5;
        XRTableRow xrTableRow43;
        XRTableCell xrTableCell106;
        XRTableCell xrTableCell107;
        XRTableCell xrTableCell108;
        XRTableRow xrTableRow44;
        XRTableCell xrTableCell139;
        XRTableCell xrTableCell140;
        XRTableCell xrTableCell143;
        XRLabel xrLabel5;
        XRLabel xrLabel11;
        XRLabel xrLabel12;
        XRLabel xrLabel13;
        XRTable xrTable8;
        XRTableRow xrTableRow18;
        XRTableCell xrTableCell117;
        XRTableCell tcPortName1;
        XRTableCell xrTableCell119;
        XRTableCell xrTableCell120;
        XRTableCell xrTableCell125;
        XRTableCell xrTableCell126;
        XRTableCell xrTableCell63;
        XRTableCell xrTableCell64;
        XRTableCell xrTableCell65;
        XRTableCell xrTableCell66;
        XRTableCell xrTableCell67;
        XRTableCell xrTableCell76;
        XRTableCell xrTableCell77;
        XRTableCell xrTableCell78;
        XRTableCell xrTableCell79;
        Parameter pApproval0;
        Parameter pApproval1;
        Parameter pApproval2;
        Parameter pApproval3;
        /// <summary>
        /// Receives a numeric format pattern with one '0' after the point per configured decimal
        /// place.
        /// </summary>
        Parameter pDecimalPlace;
        Parameter pDepartment;
        Parameter pName;
        XRLabel xrLabel3;
        XRLabel xrLabel8;
        XRLabel xrLabel4;
        XRLabel xrLabel6;
        XRLabel lbDepartment;
        XRLabel lbAuthor;
        XRLabel xrLabel9;
        XRLabel xrLabel17;
        XRTable xrTable3;
        XRTableRow xrTableRow13;
        XRTableCell xrTableCell74;
        XRTableCell xrTableCell68;
        XRTableCell xrTableCell69;
        XRTableCell xrTableCell70;
        XRTableCell xrTableCell1;
        XRTableRow xrTableRow54;
        XRTableCell xrTableCell75;
        XRTableCell xrTableCell71;
        XRTableCell xrTableCell72;
        XRTableCell xrTableCell73;
        XRTableCell xrTableCell2;
        /// <summary>
        /// Holds the value GetLastUpdatedPortItemId returns for the in-section port items.
        /// </summary>
        Parameter pLastUpdatedPortItemId;
        XRTable tPortRotationBunker;
        XRTableRow trPortRotationBunker;
        XRTableCell xrTableCell105;
        XRTableCell xrTableCell112;
        XRTableCell tcBunkerName;
        XRTableCell tcEstArrival;
        XRTableCell tcEstDeparture;
        XRTableCell tcEstSupply;
        XRTableCell tcActArrival;
        XRTableCell tcActDeparture;
        XRTableCell tcActSupply;
        XRTableCell tcDiffArrival;
        GroupHeaderBand GroupHeader1;
        XRTable xrTable7;
        XRTableRow xrTableRow17;
        XRTableCell xrTableCell109;
        XRTableCell xrTableCell110;
        XRTableCell xrTableCell111;
        XRTableCell xrTableCell115;
        XRTableCell xrTableCell116;
        XRTableCell xrTableCell9;
        XRTableCell xrTableCell53;
        XRTableCell xrTableCell55;
        XRTableRow xrTableRow11;
        XRTableCell xrTableCell10;
        XRTableCell xrTableCell11;
        XRTableCell xrTableCell12;
        XRTableCell xrTableCell49;
        XRTableCell xrTableCell34;
        XRTableCell xrTableCell39;
        XRTableCell xrTableCell44;
        XRTableCell xrTableCell57;
        XRTableCell xrTableCell58;
        XRTableCell xrTableCell54;
        XRTableCell xrTableCell59;
        XRTableCell xrTableCell60;
        XRTableCell xrTableCell56;
        XRTableCell xrTableCell61;
        XRTableCell xrTableCell62;
        XRLabel xrLabel15;
        GroupHeaderBand GroupHeader2;
        XRLabel xrLabel2;
        DetailReportBand DetailReport;
        DetailBand Detail3;
        XRLabel xrLabel28;
        XRLabel xrLabel26;
        XRLabel xrLabel27;
        XRLabel xrLabel22;
        XRLabel xrLabel24;
        XRLabel xrLabel18;
        XRLabel xrLabel23;
        XRLabel xrLabel25;
        XRTable tbSeaConsumption;
        XRTableRow xrTableRow16;
        XRTableCell tcSeaConsumptionBunkerHeader;
        XRTableCell tcSeaConsumptionNormalPassageHeader;
        XRTableCell tcSeaConsumptionEcaPassageHeader;
        XRTableCell tcSeaConsumptionNormalEcaPassageHeader;
        XRLabel xrLabel31;
        XRLabel xrLabel30;
        XRLabel xrLabel29;
        /// <summary>
        /// Bound to the clone, whose ports are the out-section ports.
        /// </summary>
        ObjectDataSource dsOutPortRotation;
        DetailReportBand OutPortRotation1;
        DetailBand OutPortRotation1Detail;
        ReportHeaderBand ReportHeader;
        XRLabel xrLabel10;
        XRTable xrTable6;
        XRTableRow xrTableRow15;
        XRTableCell xrTableCell80;
        XRTableCell xrTableCell81;
        XRTableCell xrTableCell83;
        XRTableCell xrTableCell84;
        XRTableCell xrTableCell85;
        XRTableCell xrTableCell86;
        XRTableCell xrTableCell87;
        XRTableCell xrTableCell88;
        XRTableRow xrTableRow19;
        XRTableCell xrTableCell89;
        XRTableCell xrTableCell92;
        XRTableCell xrTableCell93;
        XRTableCell xrTableCell94;
        XRTableCell xrTableCell95;
        XRTableCell xrTableCell96;
        XRTableCell xrTableCell97;
        XRTableCell xrTableCell98;
        XRTableCell xrTableCell99;
        XRTableCell xrTableCell100;
        XRTableCell xrTableCell101;
        XRTableCell xrTableCell102;
        XRTableCell xrTableCell103;
        XRTableCell xrTableCell104;
        XRTableCell xrTableCell118;
        DetailReportBand OutPortRotation2;
        DetailBand OutPortRotation2Detail;
        ReportHeaderBand ReportHeader1;
        XRTable xrTable11;
        XRTableRow xrTableRow25;
        XRTableCell xrTableCell144;
        XRTableCell xrTableCell146;
        XRTableCell xrTableCell165;
        XRTableCell xrTableCell166;
        XRTableCell xrTableCell167;
        XRTableCell xrTableCell168;
        XRTableCell xrTableCell169;
        XRTableCell xrTableCell170;
        XRTableCell xrTableCell171;
        XRTableCell xrTableCell172;
        XRTableCell xrTableCell173;
        XRTableCell xrTableCell174;
        XRTableCell xrTableCell175;
        XRTableCell xrTableCell176;
        XRTableCell xrTableCell177;
        XRLabel xrLabel36;
        /// <summary>
        /// Holds the value GetLastUpdatedOutPortItemId returns for the out-section port items.
        /// </summary>
        Parameter pLastUpdatedOutPortItemId;
        XRSubreport srNormalMain;
        XRSubreport srNormalSub;
        XRSubreport srEcaMain;
        XRSubreport srEcaSub;
        XRTable xrTable1;
        XRTableRow xrTableRow5;
        XRTableCell xrTableCell46;
        XRTableCell xrTableCell13;
        XRTableCell xrTableCell47;
        XRTableRow xrTableRow7;
        XRTableCell xrTableCell17;
        XRTableCell xrTableCell18;
        XRTableCell xrTableCell19;
        XRTableCell xrTableCell20;
        XRTableCell xrTableCell14;
        XRTableCell xrTableCell15;
        XRTableCell xrTableCell22;
        XRTableCell xrTableCell23;
        XRTableCell xrTableCell24;
        XRTableCell xrTableCell25;
        XRTableCell xrTableCell27;
        XRTableCell xrTableCell21;
        XRTableCell xrTableCell26;
        XRLabel xrLabel19;
        XRTable xrTable2;
        XRTableRow xrTableRow3;
        XRTableCell xrTableCell16;
        XRTableCell xrTableCell28;
        XRTableCell xrTableCell29;
        XRTableCell xrTableCell30;
        XRTableCell xrTableCell31;
        XRTableCell xrTableCell32;
        XRTableRow xrTableRow4;
        XRTableCell xrTableCell33;
        XRTableCell xrTableCell35;
        XRTableCell xrTableCell36;
        XRTableCell xrTableCell37;
        XRTableCell xrTableCell38;
        XRTableCell xrTableCell40;
        XRTableCell xrTableCell41;
        XRTableCell xrTableCell42;
        XRTableCell xrTableCell43;
        XRTableCell xrTableCell45;
        XRTable xrTable9;
        XRTableRow xrTableRow6;
        XRTableCell xrTableCell48;
        XRTableCell xrTableCell50;
        XRTableCell xrTableCell51;
        XRTableCell xrTableCell52;
        XRTableCell xrTableCell121;
        XRTableCell xrTableCell122;
        XRTableCell xrTableCell123;
        XRTableCell xrTableCell124;
        XRTableCell xrTableCell127;
        XRTableCell xrTableCell128;
        ReportFooterBand ReportFooter;
        XRLine xrLine12;
        ReportFooterBand ReportFooter1;
        XRLine xrLine1;
        ReportFooterBand ReportFooter2;
        XRLine xrLine2;
        ReportFooterBand ReportFooter3;
        XRLine xrLine3;

        /// <summary>
        /// Resolves OptionManager.Current on each access, so every read in the constructor sees
        /// whatever options are current at that moment.
        /// </summary>
        OptionManager OptionManager
        {
            get { return OptionManager.Current; }
        }

        /// <summary>
        /// Filled from OptionManager.Company in the constructor; a caller may overwrite it
        /// afterwards.
        /// </summary>
        public string Company { get; set; }

        /// <summary>
        /// The order of steps matters: the clone must exist before SetOutPortRotationDataSource
        /// rewrites its ports, and both bunker lists must be built before they are assigned to the
        /// detail bands.
        /// </summary>
        public MonitorReport(OperationMonitor operationMonitor)
        {
            InitializeComponent();

            monitor = operationMonitor;
            // The out-section bands are bound to this separate object so that its port list can be
            // replaced with the out-section ports while dsMonitor stays bound to operationMonitor.
            monitorForOutSectionPrint = (OperationMonitor)operationMonitor.Clone();
            this.InitializeBands();
            // Built from the untouched original, so it holds in-section bunkers only, in
            // SortedItems order.
            bunkerViewItems = BuildPortBunkerDataSource(operationMonitor);
            // Must run after monitorForOutSectionPrint is assigned and before the out-section
            // bunker rows are built from it, so that they and the out-section bands read the
            // replaced port list.
            this.SetOutPortRotationDataSource();
            outBunkerViewItems = BuildPortBunkerDataSource(monitorForOutSectionPrint);
            isTcMonitor = monitor.SheetType == SheetType.TC;

            dsMonitor.DataSource = operationMonitor;
            dsOutPortRotation.DataSource = monitorForOutSectionPrint;
            // The bunker bands bind straight to the flattened lists rather than through an
            // ObjectDataSource.
            PortRotation2.DataSource = bunkerViewItems;
            OutPortRotation2.DataSource = outBunkerViewItems;

            showFullCountryName = OptionManager.MonitorOption.ShowFullPortCountry;
            showTimeZone = OptionManager.MonitorOption.ShowChangedTime;
            var timeZoneData = operationMonitor.TimeZoneData;
            var timeZoneOffset = Utility.GetTimeZoneOffset(TimeSpan.Zero, timeZoneData);
            // For a non-browser zone the offset prints as TotalHours with no sign when positive: 9
            // hours gives "UTC 9", 5 hours 30 minutes gives "UTC 5.5" and minus 5 hours gives "UTC
            // -5". string.Format uses the current culture, so the decimal separator follows it.
            timeZoneString = timeZoneData.TimeZoneType == TimeZoneType.Browser ?
                "TIME_ZONE_PORT_TIME" : string.Format("TIME_ZONE : UTC {0}", timeZoneOffset.TotalHours);

            this.SetCaptions();
            this.Company = OptionManager.Company;

            System.Text.StringBuilder decimalSb = new System.Text.StringBuilder();
            // Append(char, count) repeats '0' DecimalPlace times, so a setting of 2 gives "#0.00"
            // and 3 gives "#0.000"; a negative setting makes Append throw
            // ArgumentOutOfRangeException.
            decimalSb.Append('0', OptionManager.ReportOption.DecimalPlace);
            pDecimalPlace.Value = "#0." + decimalSb;

            // Both lookups receive the unfiltered Items lists, including items whose Port is null,
            // while the bunker rows and out-section bands use only items with a Port; the
            // out-section lookup reads the original monitor's OutSection, not the clone.
            pLastUpdatedPortItemId.Value = this.GetLastUpdatedPortItemId(this.monitor.MonitorPorts.Items);
            pLastUpdatedOutPortItemId.Value = this.GetLastUpdatedOutPortItemId(this.monitor.OutSection.MonitorPorts.Items);
        }

        /// <summary>
        /// Turns the ports of the given monitor into one flat list with one view item per bunker,
        /// so a single detail band can print every bunker of every port in sequence.
        /// </summary>
        private List<MonitorReportViewItem> BuildPortBunkerDataSource(OperationMonitor monitorItem)
        {
            var result = new List<MonitorReportViewItem>();

            // Ports are visited in SortedItems order, and those without a Port are skipped; a port
            // with no bunkers adds no rows.
            foreach (var portItem in monitorItem.MonitorPorts.SortedItems.Where(x => x.Port != null))
            {
                // Position is the bunker's zero-based index within its port and Count is that
                // port's bunker count, so a port with three bunkers yields rows with Position 0, 1
                // and 2, each with Count 3.
                result.AddRange(portItem.MonitorPortBunkers.Items.Select((item, index) =>
                       new MonitorReportViewItem
                       {
                           PortItem = portItem,
                           BunkerItem = new MonitorPortBunkerViewModelItem(item),
                           Position = index,
                           Count = portItem.MonitorPortBunkers.Length
                       }));
            }

            return result;
        }
        /// <summary>
        /// Replaces the clone's port list with the out-section ports that have a Port, keeping
        /// their Items order rather than SortedItems order.
        /// </summary>
        private void SetOutPortRotationDataSource()
        {
            var monitorPorts = this.monitor.OutSection.MonitorPorts.Items.Where(x => x.Port != null);
            // Clearing first ensures the clone holds only out-section ports afterwards.
            this.monitorForOutSectionPrint.MonitorPorts.Items.Clear();
            // The filtered query is copied into a new list before AddRange, so it is evaluated
            // once, at this point.
            this.monitorForOutSectionPrint.MonitorPorts.AddRange(new List<MonitorPortItem>(monitorPorts));
        }
    }
}
