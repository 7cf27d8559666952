using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Types.Vessel;
using Jaldevo.Tramper.ViewModel.Statistics;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;

namespace Jaldevo.Tramper.Report.Statistics {
    /// <summary>
    /// Statistics vessel performance report displaying vessel performance data with EU-ETS information
    /// </summary>
    public partial class StatisticsVesselPerformanceReport : XtraReport {
        private IContainer components;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private XRLabel xrLabel1;
        private DetailReportBand VesselPerformance;
        private DetailBand VesselPerformanceDetail;
        private ReportHeaderBand ReportHeader;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell17;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell20;
        private XRTable tbVessel1;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell60;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell166;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell64;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private DevExpress.XtraReports.Parameters.Parameter pDecimalPlace;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell56;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell50;
        private ReportFooterBand ReportFooter1;
        private XRControlStyle OddStyle;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell43;
        private XRTable xrTable12;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell49;
        private XRTableCell tcEuEtsTotalTonnes;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell51;
        private XRTableCell tcEuEtsTotalAmount;
        private XRLine xrLine1;

        /// <summary>
        /// Initializes a new instance of the <see cref="StatisticsVesselPerformanceReport"/> class.
        /// </summary>
        /// <param name="performanceList">List of vessel performance items to include in the report</param>
        /// <param name="visibleBunkers">Collection of visible bunker type names</param>
        public StatisticsVesselPerformanceReport(List<StatisticsVesselPerformanceViewItem> performanceList, ObservableCollection<string> visibleBunkers) {
            InitializeComponent();

            SetParameters();

            VesselPerformance.DataSource = BuildPerformanceViewItems(performanceList, visibleBunkers);

            SetTotalCells(performanceList);
        }

        /// <summary>
        /// Builds a list of vessel performance view items from the original performance list and visible bunkers
        /// </summary>
        /// <param name="originItems">Original list of vessel performance view items</param>
        /// <param name="visibleBunkers">Collection of visible bunker type names</param>
        /// <returns>List of processed vessel performance view items for the report</returns>
        private List<StatisticsVesselPerformanceReportViewItem> BuildPerformanceViewItems(List<StatisticsVesselPerformanceViewItem> originItems, ObservableCollection<string> visibleBunkers) {
            var viewItems = new List<StatisticsVesselPerformanceReportViewItem>();

            foreach (var item in originItems) {
                var isFirstRow = true;

                foreach (var bunker in visibleBunkers) {
                    if (!IsBunkerExists(item, bunker)) {
                        continue;
                    }

                    viewItems.Add(new StatisticsVesselPerformanceReportViewItem(item, bunker, isFirstRow));
                    isFirstRow = false;
                }
            }

            return viewItems;
        }

        /// <summary>
        /// Checks if a bunker exists for the given vessel performance item
        /// </summary>
        /// <param name="item">The vessel performance item</param>
        /// <param name="bunkerName">The bunker name to check</param>
        /// <returns>True if the bunker exists in either SOSP or BF consumption, otherwise false</returns>
        private static bool IsBunkerExists(StatisticsVesselPerformanceViewItem item, string bunkerName) {
            var bunkerQuantityItemSosp = item.BunkersConsumptionSosp.FirstOrDefault(q => q.BunkerName == bunkerName);
            if (bunkerQuantityItemSosp != null && bunkerQuantityItemSosp.SumTotalQuantity != null) {
                return true;
            }

            var bunkerQuantityItemBf = item.BunkersConsumptionBf.FirstOrDefault(q => q.BunkerName == bunkerName);

            return bunkerQuantityItemBf?.SumTotalQuantity != null;
        }

        /// <summary>
        /// Sets the decimal place format parameter of the report
        /// </summary>
        private void SetParameters() {
            var decimalBuilder = new StringBuilder();
            decimalBuilder.Append('0', Convert.ToInt32(GeneralSetting.Default.PerformanceDecimalPlaces));
            pDecimalPlace.Value = string.Format("0.{0}", decimalBuilder);
        }

        /// <summary>
        /// Sets the total cell values for EU-ETS tonnes and amounts based on the performance list
        /// </summary>
        /// <param name="performanceList">List of vessel performance items to calculate totals from</param>
        private void SetTotalCells(IList<StatisticsVesselPerformanceViewItem> performanceList) {
            var total = GetStatisticsVesselPerformanceViewTotal(ref performanceList);

            SetCellText(tcEuEtsTotalTonnes, (double)total.AddInfo.Tonnes);
            SetCellText(tcEuEtsTotalAmount, (double?)total.AddInfo.Amount);
        }

        private static StatisticsVesselPerformanceViewTotal GetStatisticsVesselPerformanceViewTotal(ref IList<StatisticsVesselPerformanceViewItem> performanceList) {
            var viewTotal = new StatisticsVesselPerformanceViewTotal();

            viewTotal.Count = performanceList.Count();
            viewTotal.AddInfo = new VesselPerformanceEuEtsTotal(performanceList.Select(item => item.AddInfo.EuEts).ToList());

            return viewTotal;
        }

        /// <summary>
        /// Handles the BeforePrint event for table cells to apply borders based on vessel performance item properties
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">Event arguments</param>
        private void VesselPerformanceReportTableCell_BeforePrint(object sender, CancelEventArgs e) {
            var tableCell = sender as XRTableCell;

            if (tableCell != null && VesselPerformance.GetCurrentRow() is StatisticsVesselPerformanceReportViewItem item) {
                SetBorder(tableCell, item);
            }
        }

        /// <summary>
        /// Sets the border side for a table cell based on the vessel performance item's line change properties
        /// </summary>
        /// <param name="tableCell">The table cell to set borders for</param>
        /// <param name="item">The vessel performance item containing border configuration data</param>
        private void SetBorder(XRTableCell tableCell, StatisticsVesselPerformanceReportViewItem item) {
            if (item.Item.IsLineChangeDateHasNullValues) {
                tableCell.Borders = BorderSide.None;
                return;
            }

            tableCell.Borders = BorderSide.Top;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.Detail = new DetailBand();
            this.xrLabel1 = new XRLabel();
            this.VesselPerformance = new DetailReportBand();
            this.VesselPerformanceDetail = new DetailBand();
            this.tbVessel1 = new XRTable();
            this.xrTableRow9 = new XRTableRow();
            this.xrTableCell60 = new XRTableCell();
            this.xrTableCell61 = new XRTableCell();
            this.xrTableCell166 = new XRTableCell();
            this.xrTableCell62 = new XRTableCell();
            this.xrTableCell64 = new XRTableCell();
            this.xrTableCell33 = new XRTableCell();
            this.xrTableCell34 = new XRTableCell();
            this.xrTableCell30 = new XRTableCell();
            this.xrTableCell32 = new XRTableCell();
            this.xrTableCell52 = new XRTableCell();
            this.xrTableCell56 = new XRTableCell();
            this.xrTableCell58 = new XRTableCell();
            this.xrTableCell43 = new XRTableCell();
            this.ReportHeader = new ReportHeaderBand();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell13 = new XRTableCell();
            this.xrTableCell15 = new XRTableCell();
            this.xrTableCell17 = new XRTableCell();
            this.xrTableCell27 = new XRTableCell();
            this.xrTableCell28 = new XRTableCell();
            this.xrTableCell41 = new XRTableCell();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableCell14 = new XRTableCell();
            this.xrTableCell16 = new XRTableCell();
            this.xrTableCell18 = new XRTableCell();
            this.xrTableCell20 = new XRTableCell();
            this.xrTableCell38 = new XRTableCell();
            this.xrTableCell29 = new XRTableCell();
            this.xrTableCell31 = new XRTableCell();
            this.xrTableCell50 = new XRTableCell();
            this.xrTableCell42 = new XRTableCell();
            this.xrTableCell44 = new XRTableCell();
            this.ReportFooter1 = new ReportFooterBand();
            this.xrLine1 = new XRLine();
            this.xrTable12 = new XRTable();
            this.xrTableRow16 = new XRTableRow();
            this.xrTableCell53 = new XRTableCell();
            this.xrTableCell49 = new XRTableCell();
            this.tcEuEtsTotalTonnes = new XRTableCell();
            this.xrTableRow17 = new XRTableRow();
            this.xrTableCell54 = new XRTableCell();
            this.xrTableCell51 = new XRTableCell();
            this.tcEuEtsTotalAmount = new XRTableCell();
            this.pDecimalPlace = new DevExpress.XtraReports.Parameters.Parameter();
            this.OddStyle = new XRControlStyle();
            ((ISupportInitialize)(this.tbVessel1)).BeginInit();
            ((ISupportInitialize)(this.xrTable1)).BeginInit();
            ((ISupportInitialize)(this.xrTable12)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 30F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 30F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrLabel1});
            this.Detail.HeightF = 40F;
            this.Detail.Name = "Detail";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new DXFont("Arial", 14F, DXFontStyle.Bold | DXFontStyle.Underline);
            this.xrLabel1.LocationFloat = new PointFloat(0F, 0F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new SizeF(1109F, 30F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Vessel Performance";
            this.xrLabel1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // VesselPerformance
            // 
            this.VesselPerformance.Bands.AddRange(new Band[] {
            this.VesselPerformanceDetail,
            this.ReportHeader,
            this.ReportFooter1});
            this.VesselPerformance.Level = 0;
            this.VesselPerformance.Name = "VesselPerformance";
            // 
            // VesselPerformanceDetail
            // 
            this.VesselPerformanceDetail.Controls.AddRange(new XRControl[] {
            this.tbVessel1});
            this.VesselPerformanceDetail.HeightF = 20F;
            this.VesselPerformanceDetail.Name = "VesselPerformanceDetail";
            // 
            // tbVessel1
            // 
            this.tbVessel1.LocationFloat = new PointFloat(0F, 0F);
            this.tbVessel1.Name = "tbVessel1";
            this.tbVessel1.OddStyleName = "OddStyle";
            this.tbVessel1.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow9});
            this.tbVessel1.SizeF = new SizeF(1109F, 20F);
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell60,
            this.xrTableCell61,
            this.xrTableCell166,
            this.xrTableCell62,
            this.xrTableCell64,
            this.xrTableCell33,
            this.xrTableCell34,
            this.xrTableCell30,
            this.xrTableCell32,
            this.xrTableCell52,
            this.xrTableCell56,
            this.xrTableCell58,
            this.xrTableCell43});
            this.xrTableRow9.Font = new DXFont("Arial", 8F);
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.StylePriority.UseFont = false;
            this.xrTableRow9.Weight = 1D;
            // 
            // xrTableCell60
            // 
            this.xrTableCell60.CanGrow = false;
            this.xrTableCell60.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[VesselName]")});
            this.xrTableCell60.Multiline = true;
            this.xrTableCell60.Name = "xrTableCell60";
            this.xrTableCell60.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell60.StylePriority.UseTextAlignment = false;
            this.xrTableCell60.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell60.TextTrimming = StringTrimming.EllipsisCharacter;
            this.xrTableCell60.Weight = 1.6D;
            this.xrTableCell60.BeforePrint += new BeforePrintEventHandler(this.VesselPerformanceReportTableCell_BeforePrint);
            // 
            // xrTableCell61
            // 
            this.xrTableCell61.CanGrow = false;
            this.xrTableCell61.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[VoyageCount]")});
            this.xrTableCell61.Multiline = true;
            this.xrTableCell61.Name = "xrTableCell61";
            this.xrTableCell61.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell61.StylePriority.UseTextAlignment = false;
            this.xrTableCell61.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell61.TextFormatString = "{0:n0}";
            this.xrTableCell61.TextTrimming = StringTrimming.EllipsisCharacter;
            this.xrTableCell61.Weight = 0.8D;
            this.xrTableCell61.BeforePrint += new BeforePrintEventHandler(this.VesselPerformanceReportTableCell_BeforePrint);
            // 
            // xrTableCell166
            // 
            this.xrTableCell166.CanGrow = false;
            this.xrTableCell166.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[SeaDays]")});
            this.xrTableCell166.Multiline = true;
            this.xrTableCell166.Name = "xrTableCell166";
            this.xrTableCell166.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell166.StylePriority.UseTextAlignment = false;
            this.xrTableCell166.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell166.TextFormatString = "{0:n0}";
            this.xrTableCell166.TextTrimming = StringTrimming.EllipsisCharacter;
            this.xrTableCell166.Weight = 0.8D;
            this.xrTableCell166.BeforePrint += new BeforePrintEventHandler(this.VesselPerformanceReportTableCell_BeforePrint);
            // 
            // xrTableCell62
            // 
            this.xrTableCell62.CanGrow = false;
            this.xrTableCell62.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[PortDays]")});
            this.xrTableCell62.Multiline = true;
            this.xrTableCell62.Name = "xrTableCell62";
            this.xrTableCell62.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell62.StylePriority.UseTextAlignment = false;
            this.xrTableCell62.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell62.TextFormatString = "{0:n0}";
            this.xrTableCell62.TextTrimming = StringTrimming.EllipsisCharacter;
            this.xrTableCell62.Weight = 0.8D;
            this.xrTableCell62.BeforePrint += new BeforePrintEventHandler(this.VesselPerformanceReportTableCell_BeforePrint);
            // 
            // xrTableCell64
            // 
            this.xrTableCell64.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[Distance]")});
            this.xrTableCell64.Multiline = true;
            this.xrTableCell64.Name = "xrTableCell64";
            this.xrTableCell64.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell64.StylePriority.UseTextAlignment = false;
            this.xrTableCell64.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell64.TextFormatString = "{0:n1}";
            this.xrTableCell64.Weight = 0.8D;
            this.xrTableCell64.BeforePrint += new BeforePrintEventHandler(this.VesselPerformanceReportTableCell_BeforePrint);
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[LadenSpeed]")});
            this.xrTableCell33.Multiline = true;
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell33.StylePriority.UseTextAlignment = false;
            this.xrTableCell33.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell33.TextFormatString = "{0:n1}";
            this.xrTableCell33.Weight = 0.8D;
            this.xrTableCell33.BeforePrint += new BeforePrintEventHandler(this.VesselPerformanceReportTableCell_BeforePrint);
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[BallastSpeed]")});
            this.xrTableCell34.Multiline = true;
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell34.StylePriority.UseTextAlignment = false;
            this.xrTableCell34.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell34.TextFormatString = "{0:n1}";
            this.xrTableCell34.Weight = 0.8D;
            this.xrTableCell34.BeforePrint += new BeforePrintEventHandler(this.VesselPerformanceReportTableCell_BeforePrint);
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[AverageSpeed]")});
            this.xrTableCell30.Multiline = true;
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell30.StylePriority.UseTextAlignment = false;
            this.xrTableCell30.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell30.TextFormatString = "{0:n1}";
            this.xrTableCell30.Weight = 0.8D;
            this.xrTableCell30.BeforePrint += new BeforePrintEventHandler(this.VesselPerformanceReportTableCell_BeforePrint);
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.CanGrow = false;
            this.xrTableCell32.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[BunkerName]")});
            this.xrTableCell32.Multiline = true;
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell32.StylePriority.UseTextAlignment = false;
            this.xrTableCell32.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell32.TextTrimming = StringTrimming.EllipsisCharacter;
            this.xrTableCell32.Weight = 0.9D;
            this.xrTableCell32.BeforePrint += new BeforePrintEventHandler(this.VesselPerformanceReportTableCell_BeforePrint);
            // 
            // xrTableCell52
            // 
            this.xrTableCell52.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[ConsumptionSosp]")});
            this.xrTableCell52.Multiline = true;
            this.xrTableCell52.Name = "xrTableCell52";
            this.xrTableCell52.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell52.StylePriority.UseTextAlignment = false;
            this.xrTableCell52.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell52.TextFormatString = "{0:n3}";
            this.xrTableCell52.Weight = 0.8D;
            this.xrTableCell52.BeforePrint += new BeforePrintEventHandler(this.VesselPerformanceReportTableCell_BeforePrint);
            // 
            // xrTableCell56
            // 
            this.xrTableCell56.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Text", "[ConsumptionBf]")});
            this.xrTableCell56.Multiline = true;
            this.xrTableCell56.Name = "xrTableCell56";
            this.xrTableCell56.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell56.StylePriority.UseTextAlignment = false;
            this.xrTableCell56.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell56.TextFormatString = "{0:n3}";
            this.xrTableCell56.Weight = 0.8D;
            this.xrTableCell56.BeforePrint += new BeforePrintEventHandler(this.VesselPerformanceReportTableCell_BeforePrint);
            // 
            // xrTableCell58
            // 
            this.xrTableCell58.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Visible", "[IsFirstRow]"),
            new ExpressionBinding("BeforePrint", "Text", "[EuEtsTonnes]")});
            this.xrTableCell58.Multiline = true;
            this.xrTableCell58.Name = "xrTableCell58";
            this.xrTableCell58.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell58.StylePriority.UseTextAlignment = false;
            this.xrTableCell58.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell58.TextFormatString = "{0:n2}";
            this.xrTableCell58.Weight = 0.8D;
            this.xrTableCell58.BeforePrint += new BeforePrintEventHandler(this.VesselPerformanceReportTableCell_BeforePrint);
            // 
            // xrTableCell43
            // 
            this.xrTableCell43.ExpressionBindings.AddRange(new ExpressionBinding[] {
            new ExpressionBinding("BeforePrint", "Visible", "[IsFirstRow]"),
            new ExpressionBinding("BeforePrint", "Text", "[EuEtsAmount]")});
            this.xrTableCell43.Multiline = true;
            this.xrTableCell43.Name = "xrTableCell43";
            this.xrTableCell43.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell43.StylePriority.UseTextAlignment = false;
            this.xrTableCell43.TextAlignment = TextAlignment.MiddleRight;
            this.xrTableCell43.Weight = 0.8D;
            this.xrTableCell43.BeforePrint += new BeforePrintEventHandler(this.VesselPerformanceReportTableCell_BeforePrint);
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new XRControl[] {
            this.xrTable1});
            this.ReportHeader.HeightF = 40F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrTable1
            // 
            this.xrTable1.BackColor = Color.Gainsboro;
            this.xrTable1.Font = new DXFont("Arial", 9F);
            this.xrTable1.LocationFloat = new PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable1.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2});
            this.xrTable1.SizeF = new SizeF(1109F, 40F);
            this.xrTable1.StylePriority.UseBackColor = false;
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3,
            this.xrTableCell13,
            this.xrTableCell15,
            this.xrTableCell17,
            this.xrTableCell27,
            this.xrTableCell28,
            this.xrTableCell41});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = BorderSide.Top;
            this.xrTableCell1.Multiline = true;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.RowSpan = 2;
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.Text = "Vessel";
            this.xrTableCell1.Weight = 1.6D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = BorderSide.Left | BorderSide.Top;
            this.xrTableCell2.Multiline = true;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.RowSpan = 2;
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.Text = "Voyages";
            this.xrTableCell2.Weight = 0.8D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Borders = BorderSide.Left | BorderSide.Top;
            this.xrTableCell3.Multiline = true;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.RowSpan = 2;
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.Text = "Sea Days";
            this.xrTableCell3.Weight = 0.8D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Borders = BorderSide.Left | BorderSide.Top;
            this.xrTableCell13.Multiline = true;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.RowSpan = 2;
            this.xrTableCell13.StylePriority.UseBorders = false;
            this.xrTableCell13.Text = "Port Days";
            this.xrTableCell13.Weight = 0.8D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Borders = BorderSide.Left | BorderSide.Top;
            this.xrTableCell15.Multiline = true;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.RowSpan = 2;
            this.xrTableCell15.StylePriority.UseBorders = false;
            this.xrTableCell15.Text = "Distance";
            this.xrTableCell15.Weight = 0.8D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Borders = BorderSide.Left | BorderSide.Top;
            this.xrTableCell17.Multiline = true;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.StylePriority.UseBorders = false;
            this.xrTableCell17.Text = "Speed";
            this.xrTableCell17.Weight = 1.6D;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Borders = BorderSide.Left | BorderSide.Top;
            this.xrTableCell27.Multiline = true;
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.RowSpan = 2;
            this.xrTableCell27.StylePriority.UseBorders = false;
            this.xrTableCell27.Text = "Avg. Speed";
            this.xrTableCell27.Weight = 0.8D;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.Borders = BorderSide.Left | BorderSide.Top;
            this.xrTableCell28.Multiline = true;
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.StylePriority.UseBorders = false;
            this.xrTableCell28.Text = "Consumption";
            this.xrTableCell28.Weight = 2.5D;
            // 
            // xrTableCell41
            // 
            this.xrTableCell41.Borders = BorderSide.Left | BorderSide.Top;
            this.xrTableCell41.Multiline = true;
            this.xrTableCell41.Name = "xrTableCell41";
            this.xrTableCell41.StylePriority.UseBorders = false;
            this.xrTableCell41.Text = "EU-ETS";
            this.xrTableCell41.Weight = 1.6D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCell5,
            this.xrTableCell6,
            this.xrTableCell14,
            this.xrTableCell16,
            this.xrTableCell18,
            this.xrTableCell20,
            this.xrTableCell38,
            this.xrTableCell29,
            this.xrTableCell31,
            this.xrTableCell50,
            this.xrTableCell42,
            this.xrTableCell44});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Multiline = true;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Weight = 1.6D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Multiline = true;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Weight = 0.8D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Multiline = true;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Weight = 0.8D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Multiline = true;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Weight = 0.8D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Multiline = true;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Weight = 0.8D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Borders = BorderSide.Left | BorderSide.Top;
            this.xrTableCell18.Multiline = true;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.StylePriority.UseBorders = false;
            this.xrTableCell18.Text = "Laden";
            this.xrTableCell18.Weight = 0.8D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Borders = BorderSide.Left | BorderSide.Top;
            this.xrTableCell20.Multiline = true;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.StylePriority.UseBorders = false;
            this.xrTableCell20.Text = "Ballast";
            this.xrTableCell20.Weight = 0.8D;
            // 
            // xrTableCell38
            // 
            this.xrTableCell38.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell38.Multiline = true;
            this.xrTableCell38.Name = "xrTableCell38";
            this.xrTableCell38.StylePriority.UseBorders = false;
            this.xrTableCell38.Weight = 0.8D;
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.Borders = BorderSide.Left | BorderSide.Top;
            this.xrTableCell29.Multiline = true;
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.StylePriority.UseBorders = false;
            this.xrTableCell29.Text = "Bunker";
            this.xrTableCell29.Weight = 0.9D;
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.Borders = BorderSide.Left | BorderSide.Top;
            this.xrTableCell31.Multiline = true;
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.StylePriority.UseBorders = false;
            this.xrTableCell31.Text = "SOSP";
            this.xrTableCell31.Weight = 0.8D;
            // 
            // xrTableCell50
            // 
            this.xrTableCell50.Borders = BorderSide.Left | BorderSide.Top;
            this.xrTableCell50.Multiline = true;
            this.xrTableCell50.Name = "xrTableCell50";
            this.xrTableCell50.StylePriority.UseBorders = false;
            this.xrTableCell50.Text = "BF";
            this.xrTableCell50.Weight = 0.8D;
            // 
            // xrTableCell42
            // 
            this.xrTableCell42.Borders = BorderSide.Left | BorderSide.Top;
            this.xrTableCell42.Multiline = true;
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.StylePriority.UseBorders = false;
            this.xrTableCell42.Text = "Tonnes";
            this.xrTableCell42.Weight = 0.8D;
            // 
            // xrTableCell44
            // 
            this.xrTableCell44.Borders = BorderSide.Left | BorderSide.Top;
            this.xrTableCell44.Multiline = true;
            this.xrTableCell44.Name = "xrTableCell44";
            this.xrTableCell44.StylePriority.UseBorders = false;
            this.xrTableCell44.Text = "Amount";
            this.xrTableCell44.Weight = 0.8D;
            // 
            // ReportFooter1
            // 
            this.ReportFooter1.Controls.AddRange(new XRControl[] {
            this.xrLine1,
            this.xrTable12});
            this.ReportFooter1.HeightF = 50F;
            this.ReportFooter1.Name = "ReportFooter1";
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new PointFloat(0F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new SizeF(1109F, 2F);
            // 
            // xrTable12
            // 
            this.xrTable12.LocationFloat = new PointFloat(709F, 10F);
            this.xrTable12.Name = "xrTable12";
            this.xrTable12.Rows.AddRange(new XRTableRow[] {
            this.xrTableRow16,
            this.xrTableRow17});
            this.xrTable12.SizeF = new SizeF(400F, 40F);
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell53,
            this.xrTableCell49,
            this.tcEuEtsTotalTonnes});
            this.xrTableRow16.Font = new DXFont("Arial", 8F);
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.StylePriority.UseFont = false;
            this.xrTableRow16.Weight = 1D;
            // 
            // xrTableCell53
            // 
            this.xrTableCell53.BackColor = Color.Gainsboro;
            this.xrTableCell53.Borders = BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell53.Font = new DXFont("Arial", 9F, DXFontStyle.Bold);
            this.xrTableCell53.Multiline = true;
            this.xrTableCell53.Name = "xrTableCell53";
            this.xrTableCell53.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell53.RowSpan = 2;
            this.xrTableCell53.StylePriority.UseBackColor = false;
            this.xrTableCell53.StylePriority.UseBorders = false;
            this.xrTableCell53.StylePriority.UseFont = false;
            this.xrTableCell53.StylePriority.UseTextAlignment = false;
            this.xrTableCell53.Text = "EU-ETS";
            this.xrTableCell53.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell53.Weight = 1D;
            // 
            // xrTableCell49
            // 
            this.xrTableCell49.BackColor = Color.Gainsboro;
            this.xrTableCell49.Borders = BorderSide.Left | BorderSide.Top;
            this.xrTableCell49.CanGrow = false;
            this.xrTableCell49.Font = new DXFont("Arial", 9F);
            this.xrTableCell49.Name = "xrTableCell49";
            this.xrTableCell49.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell49.StylePriority.UseBackColor = false;
            this.xrTableCell49.StylePriority.UseBorders = false;
            this.xrTableCell49.StylePriority.UseFont = false;
            this.xrTableCell49.StylePriority.UseTextAlignment = false;
            this.xrTableCell49.Text = "Tonnes";
            this.xrTableCell49.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell49.TextTrimming = StringTrimming.EllipsisCharacter;
            this.xrTableCell49.Weight = 1D;
            // 
            // tcEuEtsTotalTonnes
            // 
            this.tcEuEtsTotalTonnes.Borders = BorderSide.Left | BorderSide.Top;
            this.tcEuEtsTotalTonnes.CanGrow = false;
            this.tcEuEtsTotalTonnes.Name = "tcEuEtsTotalTonnes";
            this.tcEuEtsTotalTonnes.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.tcEuEtsTotalTonnes.StylePriority.UseBorders = false;
            this.tcEuEtsTotalTonnes.StylePriority.UseTextAlignment = false;
            this.tcEuEtsTotalTonnes.TextAlignment = TextAlignment.MiddleRight;
            this.tcEuEtsTotalTonnes.TextTrimming = StringTrimming.EllipsisCharacter;
            this.tcEuEtsTotalTonnes.Weight = 2D;
            // 
            // xrTableRow17
            // 
            this.xrTableRow17.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell54,
            this.xrTableCell51,
            this.tcEuEtsTotalAmount});
            this.xrTableRow17.Font = new DXFont("Arial", 8F);
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableRow17.StylePriority.UseFont = false;
            this.xrTableRow17.Weight = 1D;
            // 
            // xrTableCell54
            // 
            this.xrTableCell54.Multiline = true;
            this.xrTableCell54.Name = "xrTableCell54";
            this.xrTableCell54.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell54.StylePriority.UseTextAlignment = false;
            this.xrTableCell54.TextAlignment = TextAlignment.MiddleLeft;
            this.xrTableCell54.Weight = 1D;
            // 
            // xrTableCell51
            // 
            this.xrTableCell51.BackColor = Color.Gainsboro;
            this.xrTableCell51.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell51.Font = new DXFont("Arial", 9F);
            this.xrTableCell51.Multiline = true;
            this.xrTableCell51.Name = "xrTableCell51";
            this.xrTableCell51.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell51.StylePriority.UseBackColor = false;
            this.xrTableCell51.StylePriority.UseBorders = false;
            this.xrTableCell51.StylePriority.UseFont = false;
            this.xrTableCell51.StylePriority.UseTextAlignment = false;
            this.xrTableCell51.Text = "Amount";
            this.xrTableCell51.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableCell51.Weight = 1D;
            // 
            // tcEuEtsTotalAmount
            // 
            this.tcEuEtsTotalAmount.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.tcEuEtsTotalAmount.Multiline = true;
            this.tcEuEtsTotalAmount.Name = "tcEuEtsTotalAmount";
            this.tcEuEtsTotalAmount.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.tcEuEtsTotalAmount.StylePriority.UseBorders = false;
            this.tcEuEtsTotalAmount.StylePriority.UseTextAlignment = false;
            this.tcEuEtsTotalAmount.TextAlignment = TextAlignment.MiddleRight;
            this.tcEuEtsTotalAmount.Weight = 2D;
            // 
            // pDecimalPlace
            // 
            this.pDecimalPlace.Description = "Decimal place";
            this.pDecimalPlace.Name = "pDecimalPlace";
            this.pDecimalPlace.Visible = false;
            // 
            // OddStyle
            // 
            this.OddStyle.BackColor = Color.WhiteSmoke;
            this.OddStyle.Name = "OddStyle";
            this.OddStyle.Padding = new PaddingInfo(2, 2, 2, 2, 100F);
            // 
            // StatisticsVesselPerformanceReport
            // 
            this.Bands.AddRange(new Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail,
            this.VesselPerformance});
            this.Font = new DXFont("Arial", 9.75F);
            this.Landscape = true;
            this.Margins = new DXMargins(30F, 30F, 30F, 30F);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.pDecimalPlace});
            this.StyleSheet.AddRange(new XRControlStyle[] {
            this.OddStyle});
            this.Version = "22.2";
            ((ISupportInitialize)(this.tbVessel1)).EndInit();
            ((ISupportInitialize)(this.xrTable1)).EndInit();
            ((ISupportInitialize)(this.xrTable12)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
