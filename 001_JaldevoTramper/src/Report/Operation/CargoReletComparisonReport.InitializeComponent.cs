/*
 * Builds the A4 report layout: header, vessel particulars, sheet lists, remark, chart and
 * comparison table, whose cells are filled at print time by BeforePrint handlers.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraReports.Parameters;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Report.Operation
{
    public partial class CargoReletComparisonReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport
    {
        /// <summary>
        /// The BeginInit and EndInit calls bracket all settings, so the tables and data sources
        /// apply them together.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CargoReletComparisonReport));
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            VesselReportInfo = new DevExpress.XtraReports.UI.DetailBand();
            xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell74 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell68 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell69 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell70 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow54 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell75 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell71 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            lbAuthor = new DevExpress.XtraReports.UI.XRLabel();
            lbName = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            lbDepartment = new DevExpress.XtraReports.UI.XRLabel();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            VesselParticular = new DevExpress.XtraReports.UI.DetailReportBand();
            VesselParticularDetail = new DevExpress.XtraReports.UI.DetailBand();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            xtVesselInfo = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow43 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell106 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell107 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell108 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow44 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell139 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell140 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell143 = new DevExpress.XtraReports.UI.XRTableCell();
            bsOPCargoReletVM = new System.Windows.Forms.BindingSource(components);
            BusinessType = new DevExpress.XtraReports.UI.DetailReportBand();
            BusinessTypeDetail = new DevExpress.XtraReports.UI.DetailBand();
            xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell59 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell60 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell55 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell57 = new DevExpress.XtraReports.UI.XRTableCell();
            BusinessTypeHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            bsOPWorkBookVM = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(components);
            SheetsList = new DevExpress.XtraReports.UI.DetailReportBand();
            SheetsListDetail = new DevExpress.XtraReports.UI.DetailBand();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell53 = new DevExpress.XtraReports.UI.XRTableCell();
            SheetsListHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell56 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell58 = new DevExpress.XtraReports.UI.XRTableCell();
            SheetsListFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrLine12 = new DevExpress.XtraReports.UI.XRLine();
            pApproval0 = new DevExpress.XtraReports.Parameters.Parameter();
            pApproval1 = new DevExpress.XtraReports.Parameters.Parameter();
            pApproval2 = new DevExpress.XtraReports.Parameters.Parameter();
            pApproval3 = new DevExpress.XtraReports.Parameters.Parameter();
            pDecimalPlace = new DevExpress.XtraReports.Parameters.Parameter();
            TotalRevenue = new DevExpress.XtraReports.UI.DetailReportBand();
            TotalRevenueDetail = new DevExpress.XtraReports.UI.DetailBand();
            totalRevenueBar = new DevExpress.XtraReports.UI.XRBarCode();
            xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            labelTotalRevenue = new DevExpress.XtraReports.UI.XRLabel();
            TotalRevenueHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            TotalExpense = new DevExpress.XtraReports.UI.DetailReportBand();
            TotalExpenseDetail = new DevExpress.XtraReports.UI.DetailBand();
            xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            totalExpenseBar = new DevExpress.XtraReports.UI.XRBarCode();
            TotalExpenseHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            Profit = new DevExpress.XtraReports.UI.DetailReportBand();
            ProfitDetail = new DevExpress.XtraReports.UI.DetailBand();
            labelTotalProfit = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            profitBar = new DevExpress.XtraReports.UI.XRBarCode();
            ProfitHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            pTimeType = new DevExpress.XtraReports.Parameters.Parameter();
            pTimeZone = new DevExpress.XtraReports.Parameters.Parameter();
            HeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            Remark = new DevExpress.XtraReports.UI.DetailReportBand();
            RemarkDetail = new DevExpress.XtraReports.UI.DetailBand();
            xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            pRemark = new DevExpress.XtraReports.Parameters.Parameter();
            pDepartment = new DevExpress.XtraReports.Parameters.Parameter();
            pName = new DevExpress.XtraReports.Parameters.Parameter();
            pSpace = new DevExpress.XtraReports.Parameters.Parameter();
            pSpace2 = new DevExpress.XtraReports.Parameters.Parameter();
            Chart = new DevExpress.XtraReports.UI.DetailReportBand();
            ChartDetail = new DevExpress.XtraReports.UI.DetailBand();
            pShowChart = new DevExpress.XtraReports.Parameters.Parameter();
            pShowTable = new DevExpress.XtraReports.Parameters.Parameter();
            pSpace3 = new DevExpress.XtraReports.Parameters.Parameter();
            Table = new DevExpress.XtraReports.UI.DetailReportBand();
            TableDetail = new DevExpress.XtraReports.UI.DetailBand();
            xrTable9 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow27 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell146 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell150 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell151 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell152 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell153 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell154 = new DevExpress.XtraReports.UI.XRTableCell();
            RevenueTotalRow = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell155 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell156 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell159 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell160 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell161 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell162 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell163 = new DevExpress.XtraReports.UI.XRTableCell();
            RevenueFreightRow = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell164 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell165 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell166 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell168 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell169 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell170 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell171 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell172 = new DevExpress.XtraReports.UI.XRTableCell();
            RevenueDemurrageRow = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell81 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell82 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell83 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell84 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell85 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell86 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell87 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell88 = new DevExpress.XtraReports.UI.XRTableCell();
            RevenueOthersRow = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell173 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell174 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell175 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell177 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell178 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell179 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell180 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell181 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow31 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell77 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell147 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell148 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell149 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell157 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell158 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell167 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell182 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell183 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow32 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell176 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell187 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell188 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell189 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell190 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell191 = new DevExpress.XtraReports.UI.XRTableCell();
            ExpenseTotalRow = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell192 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell193 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell196 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell197 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell198 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell199 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell200 = new DevExpress.XtraReports.UI.XRTableCell();
            ExpenseBrokerageRow = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell237 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell238 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell239 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell241 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell242 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell243 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell244 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell245 = new DevExpress.XtraReports.UI.XRTableCell();
            ExpenseAddCommRow = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell246 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell247 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell248 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell250 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell251 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell252 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell253 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell254 = new DevExpress.XtraReports.UI.XRTableCell();
            ExpenseFreightRow = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell255 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell256 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell257 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell259 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell260 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell261 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell262 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell263 = new DevExpress.XtraReports.UI.XRTableCell();
            ExpenseLinerTermRow = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell273 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell274 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell275 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell277 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell278 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell279 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell280 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell281 = new DevExpress.XtraReports.UI.XRTableCell();
            ExpenseDemurrageRow = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell282 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell283 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell284 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell286 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell287 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell288 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell289 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell290 = new DevExpress.XtraReports.UI.XRTableCell();
            ExpenseDespatchRow = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell61 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell62 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell67 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell76 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell78 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell79 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell80 = new DevExpress.XtraReports.UI.XRTableCell();
            ExpenseOthersRow = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell291 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell292 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell293 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell295 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell296 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell297 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell298 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell299 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow47 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell300 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell301 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell302 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell303 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell304 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell305 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell306 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell307 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell308 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow51 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell184 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell195 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell204 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell213 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell222 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell231 = new DevExpress.XtraReports.UI.XRTableCell();
            ProfitRow = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell240 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell249 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell258 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell267 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell276 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell285 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell294 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell310 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell311 = new DevExpress.XtraReports.UI.XRTableCell();
            TableHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            xrTable8 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell63 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell65 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            SheetNameHeader0 = new DevExpress.XtraReports.UI.XRTableCell();
            SheetNameHeader1 = new DevExpress.XtraReports.UI.XRTableCell();
            SheetNameHeader2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell64 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell66 = new DevExpress.XtraReports.UI.XRTableCell();
            srNormalMain = new DevExpress.XtraReports.UI.XRSubreport();
            srEcaSub = new DevExpress.XtraReports.UI.XRSubreport();
            srEcaMain = new DevExpress.XtraReports.UI.XRSubreport();
            srNormalSub = new DevExpress.XtraReports.UI.XRSubreport();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtVesselInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOPCargoReletVM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOPWorkBookVM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 15f;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 15f;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // VesselReportInfo
            // 
            this.VesselReportInfo.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3,
            this.xrLabel8,
            this.xrLabel3,
            this.xrLabel4,
            this.xrLabel2,
            this.lbAuthor,
            this.lbName,
            this.xrLabel9,
            this.lbDepartment,
            this.xrPageInfo1,
            this.xrLabel1});
            this.VesselReportInfo.HeightF = 170F;
            this.VesselReportInfo.Name = "VesselReportInfo";
            // 
            // xrTable3
            // 
            this.xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ForeColor", "IIf([IsDisplayConditionFlag] = False, \"red\", \"black\")")});
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(528F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTable3.ProcessHiddenCellMode = DevExpress.XtraReports.UI.ProcessHiddenCellMode.DecreaseTableWidth;
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow13,
            this.xrTableRow54});
            this.xrTable3.SizeF = new System.Drawing.SizeF(78.5F, 55F);
            this.xrTable3.StylePriority.UseBorders = false;
            this.xrTable3.StylePriority.UsePadding = false;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell74,
            this.xrTableCell68,
            this.xrTableCell69,
            this.xrTableCell70,
            this.xrTableCell7});
            this.xrTableRow13.Font = new DevExpress.Drawing.DXFont("Arial", 18F);
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.StylePriority.UseFont = false;
            this.xrTableRow13.Weight = 1.3380281690140845D;
            // 
            // xrTableCell74
            // 
            this.xrTableCell74.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell74.CanGrow = false;
            this.xrTableCell74.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", ""),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", ""),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", "")});
            this.xrTableCell74.Name = "xrTableCell74";
            this.xrTableCell74.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell74.StylePriority.UseBorders = false;
            this.xrTableCell74.StylePriority.UseTextAlignment = false;
            this.xrTableCell74.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell74.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell74.Weight = 1D;
            // 
            // xrTableCell68
            // 
            this.xrTableCell68.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell68.CanGrow = false;
            this.xrTableCell68.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", ""),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", "")});
            this.xrTableCell68.Name = "";
            this.xrTableCell68.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell68.StylePriority.UseBorders = false;
            this.xrTableCell68.StylePriority.UseTextAlignment = false;
            this.xrTableCell68.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell68.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell68.Weight = 1D;
            // 
            // xrTableCell69
            // 
            this.xrTableCell69.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell69.CanGrow = false;
            this.xrTableCell69.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", ""),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", ""),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", "")});
            this.xrTableCell69.Name = "";
            this.xrTableCell69.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell69.StylePriority.UseBorders = false;
            this.xrTableCell69.StylePriority.UseTextAlignment = false;
            this.xrTableCell69.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell69.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell69.Weight = 1D;
            // 
            // xrTableCell70
            // 
            this.xrTableCell70.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell70.CanGrow = false;
            this.xrTableCell70.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", ""),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", ""),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", "")});
            this.xrTableCell70.Name = "";
            this.xrTableCell70.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell70.StylePriority.UseBorders = false;
            this.xrTableCell70.StylePriority.UseTextAlignment = false;
            this.xrTableCell70.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell70.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell70.Weight = 1D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell7.Multiline = true;
            this.xrTableCell7.Name = "";
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell7.StylePriority.UseBorders = false;
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell7.Weight = 0.5D;
            // 
            // xrTableRow54
            // 
            this.xrTableRow54.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell75,
            this.xrTableCell71,
            this.xrTableCell72,
            this.xrTableCell73,
            this.xrTableCell8});
            this.xrTableRow54.Name = "";
            this.xrTableRow54.Weight = 1D;
            // 
            // xrTableCell75
            // 
            this.xrTableCell75.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell75.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", ""),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", "")});
            this.xrTableCell75.Multiline = true;
            this.xrTableCell75.Name = "";
            this.xrTableCell75.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell75.StylePriority.UseBorders = false;
            this.xrTableCell75.Weight = 1D;
            // 
            // xrTableCell71
            // 
            this.xrTableCell71.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell71.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", "")});
            this.xrTableCell71.Multiline = true;
            this.xrTableCell71.Name = "";
            this.xrTableCell71.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell71.StylePriority.UseBorders = false;
            this.xrTableCell71.Weight = 1D;
            // 
            // xrTableCell72
            // 
            this.xrTableCell72.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell72.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", ""),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", "")});
            this.xrTableCell72.Multiline = true;
            this.xrTableCell72.Name = "";
            this.xrTableCell72.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell72.StylePriority.UseBorders = false;
            this.xrTableCell72.Weight = 1D;
            // 
            // xrTableCell73
            // 
            this.xrTableCell73.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell73.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", ""),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", "")});
            this.xrTableCell73.Multiline = true;
            this.xrTableCell73.Name = "";
            this.xrTableCell73.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell73.StylePriority.UseBorders = false;
            this.xrTableCell73.Weight = 1D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell8.Multiline = true;
            this.xrTableCell8.Name = "";
            this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell8.StylePriority.UseBorders = false;
            this.xrTableCell8.Weight = 0.5D;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new DevExpress.Drawing.DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrLabel8.Multiline = true;
            this.xrLabel8.Name = "";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(100F, 20F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.Text = "";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new DevExpress.Drawing.DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(100F, 20F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "";
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new DevExpress.Drawing.DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75F);
            this.xrLabel4.Multiline = true;
            this.xrLabel4.Name = "";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(100F, 20F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new DevExpress.Drawing.DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 100F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(100F, 20F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "";
            // 
            // lbAuthor
            // 
            this.lbAuthor.CanGrow = false;
            this.lbAuthor.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", "")});
            this.lbAuthor.LocationFloat = new DevExpress.Utils.PointFloat(100F, 5F);
            this.lbAuthor.Name = "";
            this.lbAuthor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbAuthor.SizeF = new System.Drawing.SizeF(170F, 20F);
            this.lbAuthor.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // lbName
            // 
            this.lbName.CanGrow = false;
            this.lbName.LocationFloat = new DevExpress.Utils.PointFloat(100F, 30F);
            this.lbName.Name = "";
            this.lbName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbName.SizeF = new System.Drawing.SizeF(170F, 20F);
            this.lbName.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel9
            // 
            this.xrLabel9.CanGrow = false;
            this.xrLabel9.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", "")});
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(100F, 50F);
            this.xrLabel9.Name = "";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(170F, 20F);
            this.xrLabel9.Text = "";
            this.xrLabel9.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // lbDepartment
            // 
            this.lbDepartment.CanGrow = false;
            this.lbDepartment.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", "")});
            this.lbDepartment.LocationFloat = new DevExpress.Utils.PointFloat(100F, 55F);
            this.lbDepartment.Name = "";
            this.lbDepartment.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lbDepartment.SizeF = new System.Drawing.SizeF(170F, 20F);
            this.lbDepartment.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(597F, 30F);
            this.xrPageInfo1.Name = "";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(180F, 20F);
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrPageInfo1.TextFormatString = "";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new DevExpress.Drawing.DXFont("Arial", 16F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Underline);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(400F, 30F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // VesselParticular
            // 
            this.VesselParticular.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.VesselParticularDetail});
            this.VesselParticular.DataSource = this.bsOPCargoReletVM;
            this.VesselParticular.Level = 0;
            this.VesselParticular.Name = "";
            // 
            // VesselParticularDetail
            // 
            this.VesselParticularDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.srNormalMain,
            this.srEcaSub,
            this.srEcaMain,
            this.srNormalSub,
            this.xrLabel5,
            this.xrLabel6,
            this.xrLabel16,
            this.xrLabel14,
            this.xrLabel12,
            this.xtVesselInfo,
            this.xrTable7});
            this.VesselParticularDetail.HeightF = 170F;
            this.VesselParticularDetail.Name = "";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel5.CanGrow = false;
            this.xrLabel5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", "")});
            this.xrLabel5.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty("", ((byte)(0)))});
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(10F, 60F);
            this.xrLabel5.Name = "";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(120F, 20F);
            this.xrLabel5.StylePriority.UseBorders = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UsePadding = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel6.CanGrow = false;
            this.xrLabel6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", "")});
            this.xrLabel6.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty("", ((byte)(0)))});
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(120F, 60F);
            this.xrLabel6.Name = "";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(100F, 20F);
            this.xrLabel6.StylePriority.UseBorders = false;
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UsePadding = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel6.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrLabel6.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.VesselType_BeforePrint);
            // 
            // xrLabel16
            // 
            this.xrLabel16.BackColor = System.Drawing.Color.Gainsboro;
            this.xrLabel16.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel16.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty("", ((byte)(0)))});
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(10F, 80F);
            this.xrLabel16.Multiline = true;
            this.xrLabel16.Name = "";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(120F, 20F);
            this.xrLabel16.StylePriority.UseBackColor = false;
            this.xrLabel16.StylePriority.UseBorders = false;
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UsePadding = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel14
            // 
            this.xrLabel14.BackColor = System.Drawing.Color.Gainsboro;
            this.xrLabel14.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel14.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty("", ((byte)(0)))});
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(120F, 80F);
            this.xrLabel14.Multiline = true;
            this.xrLabel14.Name = "";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(100F, 20F);
            this.xrLabel14.StyleName = "HeaderStyle";
            this.xrLabel14.StylePriority.UseBackColor = false;
            this.xrLabel14.StylePriority.UseBorders = false;
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UsePadding = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new DevExpress.Drawing.DXFont("Arial", 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(10F, 100F);
            this.xrLabel12.Multiline = true;
            this.xrLabel12.Name = "";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(200F, 23F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.Text = "";
            // 
            // xtVesselInfo
            // 
            this.xtVesselInfo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xtVesselInfo.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty("", ((byte)(0)))});
            this.xtVesselInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40F);
            this.xtVesselInfo.Name = "";
            this.xtVesselInfo.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2});
            this.xtVesselInfo.SizeF = new System.Drawing.SizeF(200F, 40F);
            this.xtVesselInfo.StylePriority.UseBorders = false;
            this.xtVesselInfo.StylePriority.UseFont = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3});
            this.xrTableRow1.Name = "";
            this.xrTableRow1.StyleName = "HeaderStyle";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Multiline = true;
            this.xrTableCell1.Name = "";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1.Weight = 0.8D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCell2.CanGrow = false;
            this.xrTableCell2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", "")});
            this.xrTableCell2.Name = "";
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell2.StyleName = "HeaderStyle";
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell2.Weight = 1.2D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", "")});
            this.xrTableCell3.Multiline = true;
            this.xrTableCell3.Name = "";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell3.Weight = 1D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCell5,
            this.xrTableCell6});
            this.xrTableRow2.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty("", ((byte)(0)))});
            this.xrTableRow2.Name = "";
            this.xrTableRow2.StylePriority.UseFont = false;
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell4.CanGrow = false;
            this.xrTableCell4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", "")});
            this.xrTableCell4.Name = "";
            this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell4.StylePriority.UseBorders = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell4.TextFormatString = "";
            this.xrTableCell4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell4.Weight = 0.8D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell5.CanGrow = false;
            this.xrTableCell5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", "")});
            this.xrTableCell5.Name = "";
            this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell5.StylePriority.UseBorders = false;
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.Text = "";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell5.TextFormatString = "";
            this.xrTableCell5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell5.Weight = 1.2D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell6.CanGrow = false;
            this.xrTableCell6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", "")});
            this.xrTableCell6.Name = "";
            this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell6.TextFormatString = "";
            this.xrTableCell6.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell6.Weight = 1D;
            // 
            // xrTable7
            // 
            this.xrTable7.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable7.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty("", ((byte)(0)))});
            this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(517F, 40F);
            this.xrTable7.Name = "";
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow43,
            this.xrTableRow44});
            this.xrTable7.SizeF = new System.Drawing.SizeF(260F, 40F);
            this.xrTable7.StylePriority.UseBorders = false;
            this.xrTable7.StylePriority.UseFont = false;
            // 
            // xrTableRow43
            // 
            this.xrTableRow43.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableRow43.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell106,
            this.xrTableCell107,
            this.xrTableCell108});
            this.xrTableRow43.Name = "";
            this.xrTableRow43.StyleName = "HeaderStyle";
            this.xrTableRow43.Weight = 1D;
            // 
            // xrTableCell106
            // 
            this.xrTableCell106.CanGrow = false;
            this.xrTableCell106.Multiline = true;
            this.xrTableCell106.Name = "";
            this.xrTableCell106.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell106.StylePriority.UsePadding = false;
            this.xrTableCell106.StylePriority.UseTextAlignment = false;
            this.xrTableCell106.Text = "";
            this.xrTableCell106.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell106.Weight = 0.8D;
            // 
            // xrTableCell107
            // 
            this.xrTableCell107.CanGrow = false;
            this.xrTableCell107.Multiline = true;
            this.xrTableCell107.Name = "";
            this.xrTableCell107.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell107.StylePriority.UseTextAlignment = false;
            this.xrTableCell107.Text = "";
            this.xrTableCell107.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell107.Weight = 1.2D;
            // 
            // xrTableCell108
            // 
            this.xrTableCell108.Multiline = true;
            this.xrTableCell108.Name = "";
            this.xrTableCell108.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell108.StylePriority.UseTextAlignment = false;
            this.xrTableCell108.Text = "";
            this.xrTableCell108.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell108.Weight = 1D;
            // 
            // xrTableRow44
            // 
            this.xrTableRow44.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell139,
            this.xrTableCell140,
            this.xrTableCell143});
            this.xrTableRow44.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty("", ((byte)(0)))});
            this.xrTableRow44.Name = "";
            this.xrTableRow44.StylePriority.UseFont = false;
            this.xrTableRow44.Weight = 1D;
            // 
            // xrTableCell139
            // 
            this.xrTableCell139.CanGrow = false;
            this.xrTableCell139.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", resources.GetString(""))});
            this.xrTableCell139.Name = "";
            this.xrTableCell139.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell139.StylePriority.UseTextAlignment = false;
            this.xrTableCell139.Text = "";
            this.xrTableCell139.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell139.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell139.Weight = 0.8D;
            // 
            // xrTableCell140
            // 
            this.xrTableCell140.CanGrow = false;
            this.xrTableCell140.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", resources.GetString(""))});
            this.xrTableCell140.Name = "";
            this.xrTableCell140.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell140.StylePriority.UseTextAlignment = false;
            this.xrTableCell140.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell140.TextFormatString = "";
            this.xrTableCell140.Weight = 1.2D;
            // 
            // xrTableCell143
            // 
            this.xrTableCell143.CanGrow = false;
            this.xrTableCell143.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", resources.GetString(""))});
            this.xrTableCell143.Name = "";
            this.xrTableCell143.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell143.StylePriority.UseTextAlignment = false;
            this.xrTableCell143.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell143.TextFormatString = "";
            this.xrTableCell143.Weight = 1D;
            // 
            // bsOPCargoReletVM
            // 
            this.bsOPCargoReletVM.DataSource = typeof(Jaldevo.Tramper.ViewModel.Operation.CargoReletVM);
            this.bsOPCargoReletVM.DataMember = "";
            // 
            // BusinessType
            // 
            this.BusinessType.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.BusinessTypeDetail,
            this.BusinessTypeHeader});
            this.BusinessType.DataSource = this.bsOPWorkBookVM;
            this.BusinessType.Level = 1;
            this.BusinessType.Name = "";
            // 
            // BusinessTypeDetail
            // 
            this.BusinessTypeDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable6,
            this.xrTable5});
            this.BusinessTypeDetail.HeightF = 30F;
            this.BusinessTypeDetail.Name = "";
            // 
            // xrTable6
            // 
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F);
            this.xrTable6.Name = "";
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow16});
            this.xrTable6.SizeF = new System.Drawing.SizeF(500F, 20F);
            this.xrTable6.StylePriority.UseTextAlignment = false;
            this.xrTable6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell59,
            this.xrTableCell60});
            this.xrTableRow16.Name = "";
            this.xrTableRow16.Weight = 1D;
            // 
            // xrTableCell59
            // 
            this.xrTableCell59.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell59.Multiline = true;
            this.xrTableCell59.Name = "";
            this.xrTableCell59.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.xrTableCell59.StylePriority.UseBorders = false;
            this.xrTableCell59.StylePriority.UsePadding = false;
            this.xrTableCell59.StylePriority.UseTextAlignment = false;
            this.xrTableCell59.Text = "";
            this.xrTableCell59.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell59.Weight = 1D;
            // 
            // xrTableCell60
            // 
            this.xrTableCell60.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell60.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", "")});
            this.xrTableCell60.Multiline = true;
            this.xrTableCell60.Name = "";
            this.xrTableCell60.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 6, 0, 0, 100F);
            this.xrTableCell60.StylePriority.UseBorders = false;
            this.xrTableCell60.StylePriority.UsePadding = false;
            this.xrTableCell60.StylePriority.UseTextAlignment = false;
            this.xrTableCell60.Text = "";
            this.xrTableCell60.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell60.Weight = 2D;
            // 
            // xrTable5
            // 
            this.xrTable5.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable5.Name = "";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow15});
            this.xrTable5.SizeF = new System.Drawing.SizeF(500F, 20F);
            this.xrTable5.StylePriority.UseBorders = false;
            this.xrTable5.StylePriority.UseTextAlignment = false;
            this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell55,
            this.xrTableCell57});
            this.xrTableRow15.Name = "";
            this.xrTableRow15.Weight = 1D;
            // 
            // xrTableCell55
            // 
            this.xrTableCell55.Multiline = true;
            this.xrTableCell55.Name = "";
            this.xrTableCell55.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.xrTableCell55.StylePriority.UsePadding = false;
            this.xrTableCell55.StylePriority.UseTextAlignment = false;
            this.xrTableCell55.Text = "";
            this.xrTableCell55.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell55.Weight = 1D;
            // 
            // xrTableCell57
            // 
            this.xrTableCell57.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", "")});
            this.xrTableCell57.Multiline = true;
            this.xrTableCell57.Name = "";
            this.xrTableCell57.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 6, 0, 0, 100F);
            this.xrTableCell57.StylePriority.UsePadding = false;
            this.xrTableCell57.StylePriority.UseTextAlignment = false;
            this.xrTableCell57.Text = "";
            this.xrTableCell57.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell57.Weight = 2D;
            // 
            // BusinessTypeHeader
            // 
            this.BusinessTypeHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.BusinessTypeHeader.HeightF = 45F;
            this.BusinessTypeHeader.Name = "";
            // 
            // xrTable4
            // 
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F);
            this.xrTable4.Name = "";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow14});
            this.xrTable4.SizeF = new System.Drawing.SizeF(500F, 20F);
            this.xrTable4.StylePriority.UseTextAlignment = false;
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell49,
            this.xrTableCell54});
            this.xrTableRow14.Name = "";
            this.xrTableRow14.StyleName = "HeaderStyle";
            this.xrTableRow14.Weight = 1D;
            // 
            // xrTableCell49
            // 
            this.xrTableCell49.Multiline = true;
            this.xrTableCell49.Name = "";
            this.xrTableCell49.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.xrTableCell49.StylePriority.UsePadding = false;
            this.xrTableCell49.StylePriority.UseTextAlignment = false;
            this.xrTableCell49.Text = "";
            this.xrTableCell49.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell49.Weight = 1D;
            // 
            // xrTableCell54
            // 
            this.xrTableCell54.Multiline = true;
            this.xrTableCell54.Name = "";
            this.xrTableCell54.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 6, 0, 0, 100F);
            this.xrTableCell54.StylePriority.UsePadding = false;
            this.xrTableCell54.StylePriority.UseTextAlignment = false;
            this.xrTableCell54.Text = "";
            this.xrTableCell54.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell54.Weight = 2D;
            // 
            // bsOPWorkBookVM
            // 
            this.bsOPWorkBookVM.DataSource = typeof(Jaldevo.Tramper.ViewModel.Operation.WorkbookVM);
            // 
            // SheetsList
            // 
            this.SheetsList.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.SheetsListDetail,
            this.SheetsListHeader,
            this.SheetsListFooter});
            this.SheetsList.Level = 2;
            this.SheetsList.Name = "";
            // 
            // SheetsListDetail
            // 
            this.SheetsListDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.SheetsListDetail.HeightF = 20F;
            this.SheetsListDetail.Name = "";
            // 
            // xrTable2
            // 
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable2.Name = "";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow12});
            this.xrTable2.SizeF = new System.Drawing.SizeF(600F, 20F);
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell39,
            this.xrTableCell44,
            this.xrTableCell53});
            this.xrTableRow12.Name = "";
            this.xrTableRow12.Weight = 1D;
            // 
            // xrTableCell39
            // 
            this.xrTableCell39.CanGrow = false;
            this.xrTableCell39.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", "")});
            this.xrTableCell39.Name = "";
            this.xrTableCell39.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.xrTableCell39.StylePriority.UsePadding = false;
            this.xrTableCell39.StylePriority.UseTextAlignment = false;
            this.xrTableCell39.Text = "";
            this.xrTableCell39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell39.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell39.Weight = 1D;
            // 
            // xrTableCell44
            // 
            this.xrTableCell44.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", "")});
            this.xrTableCell44.Multiline = true;
            this.xrTableCell44.Name = "";
            this.xrTableCell44.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 6, 0, 0, 100F);
            this.xrTableCell44.StylePriority.UsePadding = false;
            this.xrTableCell44.StylePriority.UseTextAlignment = false;
            this.xrTableCell44.Text = "";
            this.xrTableCell44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell44.Weight = 2D;
            // 
            // xrTableCell53
            // 
            this.xrTableCell53.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", "")});
            this.xrTableCell53.Multiline = true;
            this.xrTableCell53.Name = "";
            this.xrTableCell53.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 4, 0, 0, 100F);
            this.xrTableCell53.StylePriority.UsePadding = false;
            this.xrTableCell53.StylePriority.UseTextAlignment = false;
            this.xrTableCell53.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell53.Weight = 1D;
            // 
            // SheetsListHeader
            // 
            this.SheetsListHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.SheetsListHeader.HeightF = 25F;
            this.SheetsListHeader.Name = "";
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrTable1.Name = "";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow11});
            this.xrTable1.SizeF = new System.Drawing.SizeF(600F, 20F);
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell34,
            this.xrTableCell56,
            this.xrTableCell58});
            this.xrTableRow11.Name = "";
            this.xrTableRow11.StyleName = "HeaderStyle";
            this.xrTableRow11.Weight = 1D;
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.Multiline = true;
            this.xrTableCell34.Name = "";
            this.xrTableCell34.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.xrTableCell34.StylePriority.UsePadding = false;
            this.xrTableCell34.StylePriority.UseTextAlignment = false;
            this.xrTableCell34.Text = "";
            this.xrTableCell34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell34.Weight = 1D;
            // 
            // xrTableCell56
            // 
            this.xrTableCell56.Multiline = true;
            this.xrTableCell56.Name = "";
            this.xrTableCell56.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 6, 0, 0, 100F);
            this.xrTableCell56.StylePriority.UsePadding = false;
            this.xrTableCell56.StylePriority.UseTextAlignment = false;
            this.xrTableCell56.Text = "";
            this.xrTableCell56.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell56.Weight = 2D;
            // 
            // xrTableCell58
            // 
            this.xrTableCell58.Multiline = true;
            this.xrTableCell58.Name = "";
            this.xrTableCell58.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 4, 0, 0, 100F);
            this.xrTableCell58.StylePriority.UsePadding = false;
            this.xrTableCell58.StylePriority.UseTextAlignment = false;
            this.xrTableCell58.Text = "";
            this.xrTableCell58.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell58.Weight = 1D;
            // 
            // SheetsListFooter
            // 
            this.SheetsListFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine12});
            this.SheetsListFooter.HeightF = 2F;
            this.SheetsListFooter.Name = "";
            // 
            // xrLine12
            // 
            this.xrLine12.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.xrLine12.Name = "";
            this.xrLine12.SizeF = new System.Drawing.SizeF(767F, 2F);
            // 
            // pApproval0
            // 
            this.pApproval0.AllowNull = true;
            this.pApproval0.Description = "";
            this.pApproval0.Name = "";
            // 
            // pApproval1
            // 
            this.pApproval1.AllowNull = true;
            this.pApproval1.Description = "";
            this.pApproval1.Name = "";
            // 
            // pApproval2
            // 
            this.pApproval2.AllowNull = true;
            this.pApproval2.Description = "";
            this.pApproval2.Name = "";
            // 
            // pApproval3
            // 
            this.pApproval3.AllowNull = true;
            this.pApproval3.Description = "";
            this.pApproval3.Name = "";
            // 
            // pDecimalPlace
            // 
            this.pDecimalPlace.Description = "";
            this.pDecimalPlace.Name = "";
            this.pDecimalPlace.Visible = false;
            // 
            // TotalRevenue
            // 
            this.TotalRevenue.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TotalRevenueDetail,
            this.TotalRevenueHeader});
            this.TotalRevenue.Level = 0;
            this.TotalRevenue.Name = "";
            // 
            // TotalRevenueDetail
            // 
            this.TotalRevenueDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.totalRevenueBar,
            this.xrLabel18,
            this.labelTotalRevenue});
            this.TotalRevenueDetail.HeightF = 30F;
            this.TotalRevenueDetail.Name = "";
            // 
            // totalRevenueBar
            // 
            this.totalRevenueBar.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", ""),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", "")});
            this.totalRevenueBar.Symbology = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            this.totalRevenueBar.LocationFloat = new DevExpress.Utils.PointFloat(215F, 2F);
            this.totalRevenueBar.Name = "";
            this.totalRevenueBar.Module = 0F;
            this.totalRevenueBar.TargetDeviceDpi = 0F;
            this.totalRevenueBar.SizeF = new System.Drawing.SizeF(400F, 25F);
            this.totalRevenueBar.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TotalRevenueBar_BeforePrint);
            // 
            // xrLabel18
            // 
            this.xrLabel18.CanGrow = false;
            this.xrLabel18.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", "")});
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(620F, 2F);
            this.xrLabel18.Name = "";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(147F, 25F);
            this.xrLabel18.StylePriority.UseTextAlignment = false;
            this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel18.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // labelTotalRevenue
            // 
            this.labelTotalRevenue.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", ""),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", "")});
            this.labelTotalRevenue.Font = new DevExpress.Drawing.DXFont("Arial", 18F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty("", ((byte)(0)))});
            this.labelTotalRevenue.LocationFloat = new DevExpress.Utils.PointFloat(10F, 2F);
            this.labelTotalRevenue.Name = "";
            this.labelTotalRevenue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelTotalRevenue.SizeF = new System.Drawing.SizeF(200F, 25F);
            this.labelTotalRevenue.StylePriority.UseFont = false;
            this.labelTotalRevenue.StylePriority.UseTextAlignment = false;
            this.labelTotalRevenue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.labelTotalRevenue.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.labelTotalRevenue.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.ChartCurrencyData_BeforePrint);
            // 
            // TotalRevenueHeader
            // 
            this.TotalRevenueHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel11,
            this.xrLabel15});
            this.TotalRevenueHeader.HeightF = 60F;
            this.TotalRevenueHeader.Name = "";
            // 
            // xrLabel11
            // 
            this.xrLabel11.Font = new DevExpress.Drawing.DXFont("Arial", 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(10F, 5F);
            this.xrLabel11.Multiline = true;
            this.xrLabel11.Name = "";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(300F, 23F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.Text = "";
            // 
            // xrLabel15
            // 
            this.xrLabel15.Font = new DevExpress.Drawing.DXFont("Arial", 10F);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(10F, 30F);
            this.xrLabel15.Multiline = true;
            this.xrLabel15.Name = "";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(300F, 23F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.Text = "";
            // 
            // TotalExpense
            // 
            this.TotalExpense.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TotalExpenseDetail,
            this.TotalExpenseHeader});
            this.TotalExpense.Level = 1;
            this.TotalExpense.Name = "";
            // 
            // TotalExpenseDetail
            // 
            this.TotalExpenseDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel21,
            this.xrLabel22,
            this.totalExpenseBar});
            this.TotalExpenseDetail.HeightF = 30F;
            this.TotalExpenseDetail.Name = "";
            // 
            // xrLabel21
            // 
            this.xrLabel21.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", ""),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", "")});
            this.xrLabel21.Font = new DevExpress.Drawing.DXFont("Arial", 18F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty("", ((byte)(0)))});
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(10F, 2F);
            this.xrLabel21.Name = "";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(200F, 25F);
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.StylePriority.UseTextAlignment = false;
            this.xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel21.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrLabel21.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TotalExpense_BeforePrint);
            // 
            // xrLabel22
            // 
            this.xrLabel22.CanGrow = false;
            this.xrLabel22.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", "")});
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(620F, 2F);
            this.xrLabel22.Name = "";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel22.SizeF = new System.Drawing.SizeF(147F, 25F);
            this.xrLabel22.StylePriority.UseTextAlignment = false;
            this.xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel22.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // totalExpenseBar
            // 
            this.totalExpenseBar.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", ""),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", "")});
            this.totalExpenseBar.Symbology = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            this.totalExpenseBar.LocationFloat = new DevExpress.Utils.PointFloat(215F, 2F);
            this.totalExpenseBar.Name = "";
            this.totalExpenseBar.Module = 0F;
            this.totalExpenseBar.TargetDeviceDpi = 0F;
            this.totalExpenseBar.SizeF = new System.Drawing.SizeF(400F, 25F);
            this.totalExpenseBar.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TotalExpenseBar_BeforePrint);
            // 
            // TotalExpenseHeader
            // 
            this.TotalExpenseHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel20});
            this.TotalExpenseHeader.HeightF = 40F;
            this.TotalExpenseHeader.Name = "";
            // 
            // xrLabel20
            // 
            this.xrLabel20.Font = new DevExpress.Drawing.DXFont("Arial", 10F);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(10F, 5F);
            this.xrLabel20.Multiline = true;
            this.xrLabel20.Name = "";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(300F, 23F);
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.Text = "";
            // 
            // Profit
            // 
            this.Profit.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ProfitDetail,
            this.ProfitHeader});
            this.Profit.Level = 2;
            this.Profit.Name = "";
            // 
            // ProfitDetail
            // 
            this.ProfitDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelTotalProfit,
            this.xrLabel28,
            this.profitBar});
            this.ProfitDetail.HeightF = 30F;
            this.ProfitDetail.Name = "";
            // 
            // labelTotalProfit
            // 
            this.labelTotalProfit.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", ""),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", "")});
            this.labelTotalProfit.Font = new DevExpress.Drawing.DXFont("Arial", 18F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty("", ((byte)(0)))});
            this.labelTotalProfit.LocationFloat = new DevExpress.Utils.PointFloat(10F, 2F);
            this.labelTotalProfit.Name = "";
            this.labelTotalProfit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelTotalProfit.SizeF = new System.Drawing.SizeF(200F, 25F);
            this.labelTotalProfit.StylePriority.UseFont = false;
            this.labelTotalProfit.StylePriority.UseTextAlignment = false;
            this.labelTotalProfit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.labelTotalProfit.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.labelTotalProfit.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.ChartCurrencyData_BeforePrint);
            // 
            // xrLabel28
            // 
            this.xrLabel28.CanGrow = false;
            this.xrLabel28.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", "")});
            this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(620F, 2F);
            this.xrLabel28.Name = "";
            this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel28.SizeF = new System.Drawing.SizeF(147F, 25F);
            this.xrLabel28.StylePriority.UseTextAlignment = false;
            this.xrLabel28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel28.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // profitBar
            // 
            this.profitBar.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", ""),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", "")});
            this.profitBar.Symbology = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            this.profitBar.LocationFloat = new DevExpress.Utils.PointFloat(215F, 2F);
            this.profitBar.Name = "";
            this.profitBar.Module = 0F;
            this.profitBar.TargetDeviceDpi = 0F;
            this.profitBar.SizeF = new System.Drawing.SizeF(400F, 25F);
            this.profitBar.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.ProfitBar_BeforePrint);
            // 
            // ProfitHeader
            // 
            this.ProfitHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel26});
            this.ProfitHeader.HeightF = 40F;
            this.ProfitHeader.Name = "";
            // 
            // xrLabel26
            // 
            this.xrLabel26.Font = new DevExpress.Drawing.DXFont("Arial", 10F);
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(10F, 5F);
            this.xrLabel26.Multiline = true;
            this.xrLabel26.Name = "";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(300F, 23F);
            this.xrLabel26.StylePriority.UseFont = false;
            this.xrLabel26.Text = "";
            // 
            // pTimeType
            // 
            this.pTimeType.Description = "";
            this.pTimeType.Name = "";
            this.pTimeType.Type = typeof(int);
            this.pTimeType.ValueInfo = "";
            this.pTimeType.Visible = false;
            // 
            // pTimeZone
            // 
            this.pTimeZone.Name = "";
            this.pTimeZone.Type = typeof(double);
            this.pTimeZone.ValueInfo = "";
            this.pTimeZone.Visible = false;
            // 
            // HeaderStyle
            // 
            this.HeaderStyle.BackColor = System.Drawing.Color.Gainsboro;
            this.HeaderStyle.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.HeaderStyle.Name = "HeaderStyle";
            this.HeaderStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            // 
            // Remark
            // 
            this.Remark.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.RemarkDetail});
            this.Remark.Level = 5;
            this.Remark.Name = "";
            // 
            // RemarkDetail
            // 
            this.RemarkDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel31,
            this.xrLabel32});
            this.RemarkDetail.HeightF = 60F;
            this.RemarkDetail.KeepTogether = true;
            this.RemarkDetail.KeepTogetherWithDetailReports = true;
            this.RemarkDetail.Name = "";
            // 
            // xrLabel31
            // 
            this.xrLabel31.CanGrow = false;
            this.xrLabel31.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
                        new DevExpress.Drawing.DXFontAdditionalProperty("", ((byte)(0)))});
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(10F, 5F);
            this.xrLabel31.Name = "";
            this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel31.SizeF = new System.Drawing.SizeF(147F, 16F);
            this.xrLabel31.StylePriority.UseFont = false;
            this.xrLabel31.StylePriority.UseTextAlignment = false;
            this.xrLabel31.Text = "";
            this.xrLabel31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel31.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel32
            // 
            this.xrLabel32.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", "")});
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(130F, 5F);
            this.xrLabel32.Multiline = true;
            this.xrLabel32.Name = "";
            this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel32.SizeF = new System.Drawing.SizeF(637F, 50F);
            this.xrLabel32.StylePriority.UseTextAlignment = false;
            this.xrLabel32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel32.TextTrimming = System.Drawing.StringTrimming.None;
            // 
            // pRemark
            // 
            this.pRemark.AllowNull = true;
            this.pRemark.Description = "";
            this.pRemark.Name = "";
            this.pRemark.Value = "";
            // 
            // pDepartment
            // 
            this.pDepartment.AllowNull = true;
            this.pDepartment.Description = "";
            this.pDepartment.Name = "";
            this.pDepartment.ValueInfo = "";
            // 
            // pName
            // 
            this.pName.AllowNull = true;
            this.pName.Description = "";
            this.pName.Name = "";
            this.pName.ValueInfo = "";
            // 
            // pSpace
            // 
            this.pSpace.AllowNull = true;
            this.pSpace.Description = "";
            this.pSpace.Name = "";
            this.pSpace.Value = "";
            this.pSpace.ValueInfo = "";
            // 
            // pSpace2
            // 
            this.pSpace2.AllowNull = true;
            this.pSpace2.Description = "";
            this.pSpace2.Name = "";
            this.pSpace2.Value = "";
            // 
            // Chart
            // 
            this.Chart.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ChartDetail,
            this.TotalRevenue,
            this.TotalExpense,
            this.Profit});
            this.Chart.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", "")});
            this.Chart.Level = 3;
            this.Chart.Name = "";
            this.Chart.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            // 
            // ChartDetail
            // 
            this.ChartDetail.HeightF = 0F;
            this.ChartDetail.Name = "";
            // 
            // pShowChart
            // 
            this.pShowChart.Description = "";
            this.pShowChart.Name = "";
            this.pShowChart.Type = typeof(bool);
            this.pShowChart.ValueInfo = "";
            // 
            // pShowTable
            // 
            this.pShowTable.Description = "";
            this.pShowTable.Name = "";
            this.pShowTable.Type = typeof(bool);
            this.pShowTable.ValueInfo = "";
            // 
            // pSpace3
            // 
            this.pSpace3.AllowNull = true;
            this.pSpace3.Description = "";
            this.pSpace3.Name = "";
            this.pSpace3.Value = "";
            // 
            // Table
            // 
            this.Table.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TableDetail,
            this.TableHeader});
            this.Table.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "", "")});
            this.Table.Level = 4;
            this.Table.Name = "";
            // 
            // TableDetail
            // 
            this.TableDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable9});
            this.TableDetail.HeightF = 450F;
            this.TableDetail.Name = "";
            // 
            // xrTable9
            // 
            this.xrTable9.Font = new DevExpress.Drawing.DXFont("Arial", 10F);
            this.xrTable9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
            this.xrTable9.Name = "";
            this.xrTable9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable9.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow27,
            this.RevenueTotalRow,
            this.RevenueFreightRow,
            this.RevenueDemurrageRow,
            this.RevenueOthersRow,
            this.xrTableRow31,
            this.xrTableRow32,
            this.ExpenseTotalRow,
            this.ExpenseBrokerageRow,
            this.ExpenseAddCommRow,
            this.ExpenseFreightRow,
            this.ExpenseLinerTermRow,
            this.ExpenseDemurrageRow,
            this.ExpenseDespatchRow,
            this.ExpenseOthersRow,
            this.xrTableRow47,
            this.xrTableRow51,
            this.ProfitRow});
            this.xrTable9.SizeF = new System.Drawing.SizeF(767F, 450F);
            this.xrTable9.StylePriority.UseFont = false;
            // 
            // xrTableRow27
            // 
            this.xrTableRow27.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrTableRow27.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell146,
            this.xrTableCell150,
            this.xrTableCell151,
            this.xrTableCell152,
            this.xrTableCell153,
            this.xrTableCell154});
            this.xrTableRow27.Name = "";
            this.xrTableRow27.StylePriority.UseBackColor = false;
            this.xrTableRow27.Weight = 1D;
            // 
            // xrTableCell146
            // 
            this.xrTableCell146.Font = new DevExpress.Drawing.DXFont("Arial", 10F);
            this.xrTableCell146.Multiline = true;
            this.xrTableCell146.Name = "";
            this.xrTableCell146.StylePriority.UseFont = false;
            this.xrTableCell146.StylePriority.UseTextAlignment = false;
            this.xrTableCell146.Text = "";
            this.xrTableCell146.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell146.Weight = 2.5D;
            // 
            // xrTableCell150
            // 
            this.xrTableCell150.Name = "";
            this.xrTableCell150.StylePriority.UseTextAlignment = false;
            this.xrTableCell150.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell150.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell150.Weight = 1D;
            // 
            // xrTableCell151
            // 
            this.xrTableCell151.Name = "";
            this.xrTableCell151.StylePriority.UseTextAlignment = false;
            this.xrTableCell151.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell151.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell151.Weight = 1D;
            // 
            // xrTableCell152
            // 
            this.xrTableCell152.Name = "";
            this.xrTableCell152.StylePriority.UseTextAlignment = false;
            this.xrTableCell152.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell152.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell152.Weight = 1D;
            // 
            // xrTableCell153
            // 
            this.xrTableCell153.Name = "";
            this.xrTableCell153.StylePriority.UseTextAlignment = false;
            this.xrTableCell153.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell153.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell153.Weight = 1D;
            // 
            // xrTableCell154
            // 
            this.xrTableCell154.Name = "";
            this.xrTableCell154.StylePriority.UseTextAlignment = false;
            this.xrTableCell154.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell154.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell154.Weight = 0.8D;
            // 
            // RevenueTotalRow
            // 
            this.RevenueTotalRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell155,
            this.xrTableCell156,
            this.xrTableCell159,
            this.xrTableCell160,
            this.xrTableCell161,
            this.xrTableCell162,
            this.xrTableCell163});
            this.RevenueTotalRow.Name = "";
            this.RevenueTotalRow.Weight = 1D;
            // 
            // xrTableCell155
            // 
            this.xrTableCell155.Multiline = true;
            this.xrTableCell155.Name = "";
            this.xrTableCell155.Weight = 0.3D;
            // 
            // xrTableCell156
            // 
            this.xrTableCell156.Multiline = true;
            this.xrTableCell156.Name = "";
            this.xrTableCell156.StylePriority.UseTextAlignment = false;
            this.xrTableCell156.Text = "";
            this.xrTableCell156.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell156.Weight = 2.2D;
            // 
            // xrTableCell159
            // 
            this.xrTableCell159.Name = "";
            this.xrTableCell159.StylePriority.UseTextAlignment = false;
            this.xrTableCell159.Tag = "";
            this.xrTableCell159.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell159.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell159.Weight = 1D;
            this.xrTableCell159.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell160
            // 
            this.xrTableCell160.Name = "";
            this.xrTableCell160.StylePriority.UseTextAlignment = false;
            this.xrTableCell160.Tag = "";
            this.xrTableCell160.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell160.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell160.Weight = 1D;
            this.xrTableCell160.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell161
            // 
            this.xrTableCell161.Name = "";
            this.xrTableCell161.StylePriority.UseTextAlignment = false;
            this.xrTableCell161.Tag = "";
            this.xrTableCell161.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell161.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell161.Weight = 1D;
            this.xrTableCell161.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell162
            // 
            this.xrTableCell162.Name = "";
            this.xrTableCell162.StylePriority.UseTextAlignment = false;
            this.xrTableCell162.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell162.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell162.Weight = 1D;
            this.xrTableCell162.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DiffCell_BeforePrint);
            // 
            // xrTableCell163
            // 
            this.xrTableCell163.Name = "";
            this.xrTableCell163.StylePriority.UseTextAlignment = false;
            this.xrTableCell163.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell163.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell163.Weight = 0.8D;
            this.xrTableCell163.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.RateCell_BeforePrint);
            // 
            // RevenueFreightRow
            // 
            this.RevenueFreightRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell164,
            this.xrTableCell165,
            this.xrTableCell166,
            this.xrTableCell168,
            this.xrTableCell169,
            this.xrTableCell170,
            this.xrTableCell171,
            this.xrTableCell172});
            this.RevenueFreightRow.Name = "";
            this.RevenueFreightRow.Weight = 1D;
            // 
            // xrTableCell164
            // 
            this.xrTableCell164.Multiline = true;
            this.xrTableCell164.Name = "";
            this.xrTableCell164.Weight = 0.3D;
            // 
            // xrTableCell165
            // 
            this.xrTableCell165.Multiline = true;
            this.xrTableCell165.Name = "";
            this.xrTableCell165.Weight = 0.3D;
            // 
            // xrTableCell166
            // 
            this.xrTableCell166.Multiline = true;
            this.xrTableCell166.Name = "";
            this.xrTableCell166.StylePriority.UseTextAlignment = false;
            this.xrTableCell166.Text = "";
            this.xrTableCell166.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell166.Weight = 1.9D;
            // 
            // xrTableCell168
            // 
            this.xrTableCell168.Name = "";
            this.xrTableCell168.StylePriority.UseTextAlignment = false;
            this.xrTableCell168.Tag = "";
            this.xrTableCell168.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell168.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell168.Weight = 1D;
            this.xrTableCell168.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell169
            // 
            this.xrTableCell169.Name = "";
            this.xrTableCell169.StylePriority.UseTextAlignment = false;
            this.xrTableCell169.Tag = "";
            this.xrTableCell169.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell169.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell169.Weight = 1D;
            this.xrTableCell169.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell170
            // 
            this.xrTableCell170.Name = "";
            this.xrTableCell170.StylePriority.UseTextAlignment = false;
            this.xrTableCell170.Tag = "";
            this.xrTableCell170.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell170.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell170.Weight = 1D;
            this.xrTableCell170.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell171
            // 
            this.xrTableCell171.Name = "";
            this.xrTableCell171.StylePriority.UseTextAlignment = false;
            this.xrTableCell171.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell171.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell171.Weight = 1D;
            this.xrTableCell171.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DiffCell_BeforePrint);
            // 
            // xrTableCell172
            // 
            this.xrTableCell172.Name = "";
            this.xrTableCell172.StylePriority.UseTextAlignment = false;
            this.xrTableCell172.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell172.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell172.Weight = 0.8D;
            this.xrTableCell172.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.RateCell_BeforePrint);
            // 
            // RevenueDemurrageRow
            // 
            this.RevenueDemurrageRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell81,
            this.xrTableCell82,
            this.xrTableCell83,
            this.xrTableCell84,
            this.xrTableCell85,
            this.xrTableCell86,
            this.xrTableCell87,
            this.xrTableCell88});
            this.RevenueDemurrageRow.Name = "";
            this.RevenueDemurrageRow.Weight = 1D;
            // 
            // xrTableCell81
            // 
            this.xrTableCell81.Multiline = true;
            this.xrTableCell81.Name = "";
            this.xrTableCell81.Weight = 0.3D;
            // 
            // xrTableCell82
            // 
            this.xrTableCell82.Multiline = true;
            this.xrTableCell82.Name = "";
            this.xrTableCell82.Weight = 0.3D;
            // 
            // xrTableCell83
            // 
            this.xrTableCell83.Multiline = true;
            this.xrTableCell83.Name = "";
            this.xrTableCell83.StylePriority.UseTextAlignment = false;
            this.xrTableCell83.Text = "";
            this.xrTableCell83.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell83.Weight = 1.9D;
            // 
            // xrTableCell84
            // 
            this.xrTableCell84.Name = "";
            this.xrTableCell84.StylePriority.UseTextAlignment = false;
            this.xrTableCell84.Tag = "";
            this.xrTableCell84.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell84.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell84.Weight = 1D;
            this.xrTableCell84.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell85
            // 
            this.xrTableCell85.Name = "";
            this.xrTableCell85.StylePriority.UseTextAlignment = false;
            this.xrTableCell85.Tag = "";
            this.xrTableCell85.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell85.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell85.Weight = 1D;
            this.xrTableCell85.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell86
            // 
            this.xrTableCell86.Name = "";
            this.xrTableCell86.StylePriority.UseTextAlignment = false;
            this.xrTableCell86.Tag = "";
            this.xrTableCell86.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell86.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell86.Weight = 1D;
            this.xrTableCell86.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell87
            // 
            this.xrTableCell87.Name = "";
            this.xrTableCell87.StylePriority.UseTextAlignment = false;
            this.xrTableCell87.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell87.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell87.Weight = 1D;
            this.xrTableCell87.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DiffCell_BeforePrint);
            // 
            // xrTableCell88
            // 
            this.xrTableCell88.Name = "";
            this.xrTableCell88.StylePriority.UseTextAlignment = false;
            this.xrTableCell88.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell88.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell88.Weight = 0.8D;
            this.xrTableCell88.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.RateCell_BeforePrint);
            // 
            // RevenueOthersRow
            // 
            this.RevenueOthersRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell173,
            this.xrTableCell174,
            this.xrTableCell175,
            this.xrTableCell177,
            this.xrTableCell178,
            this.xrTableCell179,
            this.xrTableCell180,
            this.xrTableCell181});
            this.RevenueOthersRow.Name = "";
            this.RevenueOthersRow.Weight = 1D;
            // 
            // xrTableCell173
            // 
            this.xrTableCell173.Multiline = true;
            this.xrTableCell173.Name = "";
            this.xrTableCell173.Weight = 0.3D;
            // 
            // xrTableCell174
            // 
            this.xrTableCell174.Multiline = true;
            this.xrTableCell174.Name = "";
            this.xrTableCell174.Weight = 0.3D;
            // 
            // xrTableCell175
            // 
            this.xrTableCell175.Multiline = true;
            this.xrTableCell175.Name = "";
            this.xrTableCell175.StylePriority.UseTextAlignment = false;
            this.xrTableCell175.Text = "";
            this.xrTableCell175.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell175.Weight = 1.9D;
            // 
            // xrTableCell177
            // 
            this.xrTableCell177.Name = "";
            this.xrTableCell177.StylePriority.UseTextAlignment = false;
            this.xrTableCell177.Tag = "";
            this.xrTableCell177.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell177.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell177.Weight = 1D;
            this.xrTableCell177.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell178
            // 
            this.xrTableCell178.Name = "";
            this.xrTableCell178.StylePriority.UseTextAlignment = false;
            this.xrTableCell178.Tag = "";
            this.xrTableCell178.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell178.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell178.Weight = 1D;
            this.xrTableCell178.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell179
            // 
            this.xrTableCell179.Name = "";
            this.xrTableCell179.StylePriority.UseTextAlignment = false;
            this.xrTableCell179.Tag = "";
            this.xrTableCell179.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell179.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell179.Weight = 1D;
            this.xrTableCell179.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell180
            // 
            this.xrTableCell180.Name = "";
            this.xrTableCell180.StylePriority.UseTextAlignment = false;
            this.xrTableCell180.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell180.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell180.Weight = 1D;
            this.xrTableCell180.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DiffCell_BeforePrint);
            // 
            // xrTableCell181
            // 
            this.xrTableCell181.Name = "";
            this.xrTableCell181.StylePriority.UseTextAlignment = false;
            this.xrTableCell181.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell181.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell181.Weight = 0.8D;
            this.xrTableCell181.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.RateCell_BeforePrint);
            // 
            // xrTableRow31
            // 
            this.xrTableRow31.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell77,
            this.xrTableCell147,
            this.xrTableCell148,
            this.xrTableCell149,
            this.xrTableCell157,
            this.xrTableCell158,
            this.xrTableCell167,
            this.xrTableCell182,
            this.xrTableCell183});
            this.xrTableRow31.Name = "";
            this.xrTableRow31.Weight = 1D;
            // 
            // xrTableCell77
            // 
            this.xrTableCell77.Multiline = true;
            this.xrTableCell77.Name = "";
            this.xrTableCell77.Weight = 0.3D;
            // 
            // xrTableCell147
            // 
            this.xrTableCell147.Multiline = true;
            this.xrTableCell147.Name = "";
            this.xrTableCell147.Weight = 0.3D;
            // 
            // xrTableCell148
            // 
            this.xrTableCell148.Multiline = true;
            this.xrTableCell148.Name = "";
            this.xrTableCell148.Weight = 0.3D;
            // 
            // xrTableCell149
            // 
            this.xrTableCell149.Multiline = true;
            this.xrTableCell149.Name = "";
            this.xrTableCell149.Weight = 1.6D;
            // 
            // xrTableCell157
            // 
            this.xrTableCell157.Name = "";
            this.xrTableCell157.StylePriority.UseTextAlignment = false;
            this.xrTableCell157.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell157.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell157.Weight = 1D;
            // 
            // xrTableCell158
            // 
            this.xrTableCell158.Name = "";
            this.xrTableCell158.StylePriority.UseTextAlignment = false;
            this.xrTableCell158.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell158.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell158.Weight = 1D;
            // 
            // xrTableCell167
            // 
            this.xrTableCell167.Name = "";
            this.xrTableCell167.StylePriority.UseTextAlignment = false;
            this.xrTableCell167.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell167.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell167.Weight = 1D;
            // 
            // xrTableCell182
            // 
            this.xrTableCell182.Name = "";
            this.xrTableCell182.StylePriority.UseTextAlignment = false;
            this.xrTableCell182.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell182.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell182.Weight = 1D;
            // 
            // xrTableCell183
            // 
            this.xrTableCell183.Name = "";
            this.xrTableCell183.StylePriority.UseTextAlignment = false;
            this.xrTableCell183.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell183.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell183.Weight = 0.8D;
            // 
            // xrTableRow32
            // 
            this.xrTableRow32.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrTableRow32.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell176,
            this.xrTableCell187,
            this.xrTableCell188,
            this.xrTableCell189,
            this.xrTableCell190,
            this.xrTableCell191});
            this.xrTableRow32.Name = "";
            this.xrTableRow32.StylePriority.UseBackColor = false;
            this.xrTableRow32.Weight = 1.2D;
            // 
            // xrTableCell176
            // 
            this.xrTableCell176.Font = new DevExpress.Drawing.DXFont("Arial", 10F);
            this.xrTableCell176.Multiline = true;
            this.xrTableCell176.Name = "";
            this.xrTableCell176.StylePriority.UseFont = false;
            this.xrTableCell176.StylePriority.UseTextAlignment = false;
            this.xrTableCell176.Text = "";
            this.xrTableCell176.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell176.Weight = 2.5D;
            // 
            // xrTableCell187
            // 
            this.xrTableCell187.Name = "";
            this.xrTableCell187.StylePriority.UseTextAlignment = false;
            this.xrTableCell187.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell187.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell187.Weight = 1D;
            // 
            // xrTableCell188
            // 
            this.xrTableCell188.Name = "";
            this.xrTableCell188.StylePriority.UseTextAlignment = false;
            this.xrTableCell188.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell188.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell188.Weight = 1D;
            // 
            // xrTableCell189
            // 
            this.xrTableCell189.Name = "";
            this.xrTableCell189.StylePriority.UseTextAlignment = false;
            this.xrTableCell189.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell189.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell189.Weight = 1D;
            // 
            // xrTableCell190
            // 
            this.xrTableCell190.Name = "";
            this.xrTableCell190.StylePriority.UseTextAlignment = false;
            this.xrTableCell190.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell190.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell190.Weight = 1D;
            // 
            // xrTableCell191
            // 
            this.xrTableCell191.Name = "";
            this.xrTableCell191.StylePriority.UseTextAlignment = false;
            this.xrTableCell191.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell191.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell191.Weight = 0.8D;
            // 
            // ExpenseTotalRow
            // 
            this.ExpenseTotalRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell192,
            this.xrTableCell193,
            this.xrTableCell196,
            this.xrTableCell197,
            this.xrTableCell198,
            this.xrTableCell199,
            this.xrTableCell200});
            this.ExpenseTotalRow.Name = "";
            this.ExpenseTotalRow.Weight = 1D;
            // 
            // xrTableCell192
            // 
            this.xrTableCell192.Multiline = true;
            this.xrTableCell192.Name = "";
            this.xrTableCell192.Weight = 0.3D;
            // 
            // xrTableCell193
            // 
            this.xrTableCell193.Multiline = true;
            this.xrTableCell193.Name = "";
            this.xrTableCell193.StylePriority.UseTextAlignment = false;
            this.xrTableCell193.Text = "";
            this.xrTableCell193.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell193.Weight = 2.2D;
            // 
            // xrTableCell196
            // 
            this.xrTableCell196.Name = "";
            this.xrTableCell196.StylePriority.UseTextAlignment = false;
            this.xrTableCell196.Tag = "";
            this.xrTableCell196.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell196.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell196.Weight = 1D;
            this.xrTableCell196.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell197
            // 
            this.xrTableCell197.Name = "";
            this.xrTableCell197.StylePriority.UseTextAlignment = false;
            this.xrTableCell197.Tag = "";
            this.xrTableCell197.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell197.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell197.Weight = 1D;
            this.xrTableCell197.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell198
            // 
            this.xrTableCell198.Name = "";
            this.xrTableCell198.StylePriority.UseTextAlignment = false;
            this.xrTableCell198.Tag = "";
            this.xrTableCell198.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell198.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell198.Weight = 1D;
            this.xrTableCell198.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell199
            // 
            this.xrTableCell199.Name = "";
            this.xrTableCell199.StylePriority.UseTextAlignment = false;
            this.xrTableCell199.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell199.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell199.Weight = 1D;
            this.xrTableCell199.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DiffCell_BeforePrint);
            // 
            // xrTableCell200
            // 
            this.xrTableCell200.Name = "";
            this.xrTableCell200.StylePriority.UseTextAlignment = false;
            this.xrTableCell200.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell200.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell200.Weight = 0.8D;
            this.xrTableCell200.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.RateCell_BeforePrint);
            // 
            // ExpenseBrokerageRow
            // 
            this.ExpenseBrokerageRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell237,
            this.xrTableCell238,
            this.xrTableCell239,
            this.xrTableCell241,
            this.xrTableCell242,
            this.xrTableCell243,
            this.xrTableCell244,
            this.xrTableCell245});
            this.ExpenseBrokerageRow.Name = "";
            this.ExpenseBrokerageRow.Weight = 1D;
            // 
            // xrTableCell237
            // 
            this.xrTableCell237.Multiline = true;
            this.xrTableCell237.Name = "";
            this.xrTableCell237.Weight = 0.3D;
            // 
            // xrTableCell238
            // 
            this.xrTableCell238.Multiline = true;
            this.xrTableCell238.Name = "";
            this.xrTableCell238.Weight = 0.3D;
            // 
            // xrTableCell239
            // 
            this.xrTableCell239.Multiline = true;
            this.xrTableCell239.Name = "";
            this.xrTableCell239.StylePriority.UseTextAlignment = false;
            this.xrTableCell239.Text = "";
            this.xrTableCell239.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell239.Weight = 1.9D;
            // 
            // xrTableCell241
            // 
            this.xrTableCell241.Name = "";
            this.xrTableCell241.StylePriority.UseTextAlignment = false;
            this.xrTableCell241.Tag = "";
            this.xrTableCell241.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell241.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell241.Weight = 1D;
            this.xrTableCell241.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell242
            // 
            this.xrTableCell242.Name = "";
            this.xrTableCell242.StylePriority.UseTextAlignment = false;
            this.xrTableCell242.Tag = "";
            this.xrTableCell242.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell242.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell242.Weight = 1D;
            this.xrTableCell242.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell243
            // 
            this.xrTableCell243.Name = "";
            this.xrTableCell243.StylePriority.UseTextAlignment = false;
            this.xrTableCell243.Tag = "";
            this.xrTableCell243.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell243.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell243.Weight = 1D;
            this.xrTableCell243.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell244
            // 
            this.xrTableCell244.Name = "";
            this.xrTableCell244.StylePriority.UseTextAlignment = false;
            this.xrTableCell244.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell244.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell244.Weight = 1D;
            this.xrTableCell244.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DiffCell_BeforePrint);
            // 
            // xrTableCell245
            // 
            this.xrTableCell245.Name = "";
            this.xrTableCell245.StylePriority.UseTextAlignment = false;
            this.xrTableCell245.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell245.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell245.Weight = 0.8D;
            this.xrTableCell245.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.RateCell_BeforePrint);
            // 
            // ExpenseAddCommRow
            // 
            this.ExpenseAddCommRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell246,
            this.xrTableCell247,
            this.xrTableCell248,
            this.xrTableCell250,
            this.xrTableCell251,
            this.xrTableCell252,
            this.xrTableCell253,
            this.xrTableCell254});
            this.ExpenseAddCommRow.Name = "";
            this.ExpenseAddCommRow.Weight = 1D;
            // 
            // xrTableCell246
            // 
            this.xrTableCell246.Multiline = true;
            this.xrTableCell246.Name = "";
            this.xrTableCell246.Weight = 0.3D;
            // 
            // xrTableCell247
            // 
            this.xrTableCell247.Multiline = true;
            this.xrTableCell247.Name = "";
            this.xrTableCell247.Weight = 0.3D;
            // 
            // xrTableCell248
            // 
            this.xrTableCell248.Multiline = true;
            this.xrTableCell248.Name = "";
            this.xrTableCell248.StylePriority.UseTextAlignment = false;
            this.xrTableCell248.Text = "";
            this.xrTableCell248.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell248.Weight = 1.9D;
            // 
            // xrTableCell250
            // 
            this.xrTableCell250.Name = "";
            this.xrTableCell250.StylePriority.UseTextAlignment = false;
            this.xrTableCell250.Tag = "";
            this.xrTableCell250.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell250.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell250.Weight = 1D;
            this.xrTableCell250.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell251
            // 
            this.xrTableCell251.Name = "";
            this.xrTableCell251.StylePriority.UseTextAlignment = false;
            this.xrTableCell251.Tag = "";
            this.xrTableCell251.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell251.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell251.Weight = 1D;
            this.xrTableCell251.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell252
            // 
            this.xrTableCell252.Name = "";
            this.xrTableCell252.StylePriority.UseTextAlignment = false;
            this.xrTableCell252.Tag = "";
            this.xrTableCell252.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell252.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell252.Weight = 1D;
            this.xrTableCell252.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell253
            // 
            this.xrTableCell253.Name = "";
            this.xrTableCell253.StylePriority.UseTextAlignment = false;
            this.xrTableCell253.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell253.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell253.Weight = 1D;
            this.xrTableCell253.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DiffCell_BeforePrint);
            // 
            // xrTableCell254
            // 
            this.xrTableCell254.Name = "";
            this.xrTableCell254.StylePriority.UseTextAlignment = false;
            this.xrTableCell254.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell254.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell254.Weight = 0.8D;
            this.xrTableCell254.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.RateCell_BeforePrint);
            // 
            // ExpenseFreightRow
            // 
            this.ExpenseFreightRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell255,
            this.xrTableCell256,
            this.xrTableCell257,
            this.xrTableCell259,
            this.xrTableCell260,
            this.xrTableCell261,
            this.xrTableCell262,
            this.xrTableCell263});
            this.ExpenseFreightRow.Name = "";
            this.ExpenseFreightRow.Weight = 1D;
            // 
            // xrTableCell255
            // 
            this.xrTableCell255.Multiline = true;
            this.xrTableCell255.Name = "";
            this.xrTableCell255.Weight = 0.3D;
            // 
            // xrTableCell256
            // 
            this.xrTableCell256.Multiline = true;
            this.xrTableCell256.Name = "";
            this.xrTableCell256.Weight = 0.3D;
            // 
            // xrTableCell257
            // 
            this.xrTableCell257.Multiline = true;
            this.xrTableCell257.Name = "";
            this.xrTableCell257.StylePriority.UseTextAlignment = false;
            this.xrTableCell257.Text = "";
            this.xrTableCell257.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell257.Weight = 1.9D;
            // 
            // xrTableCell259
            // 
            this.xrTableCell259.Name = "";
            this.xrTableCell259.StylePriority.UseTextAlignment = false;
            this.xrTableCell259.Tag = "";
            this.xrTableCell259.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell259.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell259.Weight = 1D;
            this.xrTableCell259.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell260
            // 
            this.xrTableCell260.Name = "";
            this.xrTableCell260.StylePriority.UseTextAlignment = false;
            this.xrTableCell260.Tag = "";
            this.xrTableCell260.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell260.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell260.Weight = 1D;
            this.xrTableCell260.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell261
            // 
            this.xrTableCell261.Name = "";
            this.xrTableCell261.StylePriority.UseTextAlignment = false;
            this.xrTableCell261.Tag = "";
            this.xrTableCell261.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell261.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell261.Weight = 1D;
            this.xrTableCell261.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell262
            // 
            this.xrTableCell262.Name = "";
            this.xrTableCell262.StylePriority.UseTextAlignment = false;
            this.xrTableCell262.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell262.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell262.Weight = 1D;
            this.xrTableCell262.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DiffCell_BeforePrint);
            // 
            // xrTableCell263
            // 
            this.xrTableCell263.Name = "";
            this.xrTableCell263.StylePriority.UseTextAlignment = false;
            this.xrTableCell263.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell263.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell263.Weight = 0.8D;
            this.xrTableCell263.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.RateCell_BeforePrint);
            // 
            // ExpenseLinerTermRow
            // 
            this.ExpenseLinerTermRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell273,
            this.xrTableCell274,
            this.xrTableCell275,
            this.xrTableCell277,
            this.xrTableCell278,
            this.xrTableCell279,
            this.xrTableCell280,
            this.xrTableCell281});
            this.ExpenseLinerTermRow.Name = "";
            this.ExpenseLinerTermRow.Weight = 1D;
            // 
            // xrTableCell273
            // 
            this.xrTableCell273.Multiline = true;
            this.xrTableCell273.Name = "";
            this.xrTableCell273.Weight = 0.3D;
            // 
            // xrTableCell274
            // 
            this.xrTableCell274.Multiline = true;
            this.xrTableCell274.Name = "";
            this.xrTableCell274.Weight = 0.3D;
            // 
            // xrTableCell275
            // 
            this.xrTableCell275.Multiline = true;
            this.xrTableCell275.Name = "";
            this.xrTableCell275.StylePriority.UseTextAlignment = false;
            this.xrTableCell275.Text = "";
            this.xrTableCell275.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell275.Weight = 1.9D;
            // 
            // xrTableCell277
            // 
            this.xrTableCell277.Name = "";
            this.xrTableCell277.StylePriority.UseTextAlignment = false;
            this.xrTableCell277.Tag = "";
            this.xrTableCell277.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell277.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell277.Weight = 1D;
            this.xrTableCell277.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell278
            // 
            this.xrTableCell278.Name = "";
            this.xrTableCell278.StylePriority.UseTextAlignment = false;
            this.xrTableCell278.Tag = "";
            this.xrTableCell278.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell278.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell278.Weight = 1D;
            this.xrTableCell278.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell279
            // 
            this.xrTableCell279.Name = "";
            this.xrTableCell279.StylePriority.UseTextAlignment = false;
            this.xrTableCell279.Tag = "";
            this.xrTableCell279.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell279.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell279.Weight = 1D;
            this.xrTableCell279.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell280
            // 
            this.xrTableCell280.Name = "";
            this.xrTableCell280.StylePriority.UseTextAlignment = false;
            this.xrTableCell280.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell280.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell280.Weight = 1D;
            this.xrTableCell280.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DiffCell_BeforePrint);
            // 
            // xrTableCell281
            // 
            this.xrTableCell281.Name = "";
            this.xrTableCell281.StylePriority.UseTextAlignment = false;
            this.xrTableCell281.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell281.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell281.Weight = 0.8D;
            this.xrTableCell281.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.RateCell_BeforePrint);
            // 
            // ExpenseDemurrageRow
            // 
            this.ExpenseDemurrageRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell282,
            this.xrTableCell283,
            this.xrTableCell284,
            this.xrTableCell286,
            this.xrTableCell287,
            this.xrTableCell288,
            this.xrTableCell289,
            this.xrTableCell290});
            this.ExpenseDemurrageRow.Name = "";
            this.ExpenseDemurrageRow.Weight = 1D;
            // 
            // xrTableCell282
            // 
            this.xrTableCell282.Multiline = true;
            this.xrTableCell282.Name = "";
            this.xrTableCell282.Weight = 0.3D;
            // 
            // xrTableCell283
            // 
            this.xrTableCell283.Multiline = true;
            this.xrTableCell283.Name = "";
            this.xrTableCell283.Weight = 0.3D;
            // 
            // xrTableCell284
            // 
            this.xrTableCell284.Multiline = true;
            this.xrTableCell284.Name = "";
            this.xrTableCell284.StylePriority.UseTextAlignment = false;
            this.xrTableCell284.Text = "";
            this.xrTableCell284.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell284.Weight = 1.9D;
            // 
            // xrTableCell286
            // 
            this.xrTableCell286.Name = "";
            this.xrTableCell286.StylePriority.UseTextAlignment = false;
            this.xrTableCell286.Tag = "";
            this.xrTableCell286.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell286.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell286.Weight = 1D;
            this.xrTableCell286.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell287
            // 
            this.xrTableCell287.Name = "";
            this.xrTableCell287.StylePriority.UseTextAlignment = false;
            this.xrTableCell287.Tag = "";
            this.xrTableCell287.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell287.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell287.Weight = 1D;
            this.xrTableCell287.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell288
            // 
            this.xrTableCell288.Name = "";
            this.xrTableCell288.StylePriority.UseTextAlignment = false;
            this.xrTableCell288.Tag = "";
            this.xrTableCell288.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell288.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell288.Weight = 1D;
            this.xrTableCell288.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell289
            // 
            this.xrTableCell289.Name = "";
            this.xrTableCell289.StylePriority.UseTextAlignment = false;
            this.xrTableCell289.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell289.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell289.Weight = 1D;
            this.xrTableCell289.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DiffCell_BeforePrint);
            // 
            // xrTableCell290
            // 
            this.xrTableCell290.Name = "";
            this.xrTableCell290.StylePriority.UseTextAlignment = false;
            this.xrTableCell290.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell290.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell290.Weight = 0.8D;
            this.xrTableCell290.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.RateCell_BeforePrint);
            // 
            // ExpenseDespatchRow
            // 
            this.ExpenseDespatchRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell12,
            this.xrTableCell61,
            this.xrTableCell62,
            this.xrTableCell67,
            this.xrTableCell76,
            this.xrTableCell78,
            this.xrTableCell79,
            this.xrTableCell80});
            this.ExpenseDespatchRow.Name = "";
            this.ExpenseDespatchRow.Weight = 1D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Multiline = true;
            this.xrTableCell12.Name = "";
            this.xrTableCell12.Weight = 0.3D;
            // 
            // xrTableCell61
            // 
            this.xrTableCell61.Multiline = true;
            this.xrTableCell61.Name = "";
            this.xrTableCell61.Weight = 0.3D;
            // 
            // xrTableCell62
            // 
            this.xrTableCell62.Multiline = true;
            this.xrTableCell62.Name = "";
            this.xrTableCell62.StylePriority.UseTextAlignment = false;
            this.xrTableCell62.Text = "";
            this.xrTableCell62.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell62.Weight = 1.9D;
            // 
            // xrTableCell67
            // 
            this.xrTableCell67.Name = "";
            this.xrTableCell67.StylePriority.UseTextAlignment = false;
            this.xrTableCell67.Tag = "";
            this.xrTableCell67.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell67.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell67.Weight = 1D;
            this.xrTableCell67.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell76
            // 
            this.xrTableCell76.Name = "";
            this.xrTableCell76.StylePriority.UseTextAlignment = false;
            this.xrTableCell76.Tag = "";
            this.xrTableCell76.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell76.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell76.Weight = 1D;
            this.xrTableCell76.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell78
            // 
            this.xrTableCell78.Name = "";
            this.xrTableCell78.StylePriority.UseTextAlignment = false;
            this.xrTableCell78.Tag = "";
            this.xrTableCell78.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell78.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell78.Weight = 1D;
            this.xrTableCell78.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell79
            // 
            this.xrTableCell79.Name = "";
            this.xrTableCell79.StylePriority.UseTextAlignment = false;
            this.xrTableCell79.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell79.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell79.Weight = 1D;
            this.xrTableCell79.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DiffCell_BeforePrint);
            // 
            // xrTableCell80
            // 
            this.xrTableCell80.Name = "";
            this.xrTableCell80.StylePriority.UseTextAlignment = false;
            this.xrTableCell80.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell80.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell80.Weight = 0.8D;
            this.xrTableCell80.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.RateCell_BeforePrint);
            // 
            // ExpenseOthersRow
            // 
            this.ExpenseOthersRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell291,
            this.xrTableCell292,
            this.xrTableCell293,
            this.xrTableCell295,
            this.xrTableCell296,
            this.xrTableCell297,
            this.xrTableCell298,
            this.xrTableCell299});
            this.ExpenseOthersRow.Name = "";
            this.ExpenseOthersRow.Weight = 1D;
            // 
            // xrTableCell291
            // 
            this.xrTableCell291.Multiline = true;
            this.xrTableCell291.Name = "";
            this.xrTableCell291.Weight = 0.3D;
            // 
            // xrTableCell292
            // 
            this.xrTableCell292.Multiline = true;
            this.xrTableCell292.Name = "";
            this.xrTableCell292.Weight = 0.3D;
            // 
            // xrTableCell293
            // 
            this.xrTableCell293.Multiline = true;
            this.xrTableCell293.Name = "";
            this.xrTableCell293.StylePriority.UseTextAlignment = false;
            this.xrTableCell293.Text = "";
            this.xrTableCell293.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell293.Weight = 1.9D;
            // 
            // xrTableCell295
            // 
            this.xrTableCell295.Name = "";
            this.xrTableCell295.StylePriority.UseTextAlignment = false;
            this.xrTableCell295.Tag = "";
            this.xrTableCell295.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell295.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell295.Weight = 1D;
            this.xrTableCell295.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell296
            // 
            this.xrTableCell296.Name = "";
            this.xrTableCell296.StylePriority.UseTextAlignment = false;
            this.xrTableCell296.Tag = "";
            this.xrTableCell296.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell296.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell296.Weight = 1D;
            this.xrTableCell296.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell297
            // 
            this.xrTableCell297.Name = "";
            this.xrTableCell297.StylePriority.UseTextAlignment = false;
            this.xrTableCell297.Tag = "";
            this.xrTableCell297.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell297.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell297.Weight = 1D;
            this.xrTableCell297.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell298
            // 
            this.xrTableCell298.Name = "";
            this.xrTableCell298.StylePriority.UseTextAlignment = false;
            this.xrTableCell298.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell298.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell298.Weight = 1D;
            this.xrTableCell298.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DiffCell_BeforePrint);
            // 
            // xrTableCell299
            // 
            this.xrTableCell299.Name = "";
            this.xrTableCell299.StylePriority.UseTextAlignment = false;
            this.xrTableCell299.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell299.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell299.Weight = 0.8D;
            this.xrTableCell299.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.RateCell_BeforePrint);
            // 
            // xrTableRow47
            // 
            this.xrTableRow47.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell300,
            this.xrTableCell301,
            this.xrTableCell302,
            this.xrTableCell303,
            this.xrTableCell304,
            this.xrTableCell305,
            this.xrTableCell306,
            this.xrTableCell307,
            this.xrTableCell308});
            this.xrTableRow47.Name = "";
            this.xrTableRow47.Weight = 1D;
            // 
            // xrTableCell300
            // 
            this.xrTableCell300.Multiline = true;
            this.xrTableCell300.Name = "";
            this.xrTableCell300.Weight = 0.3D;
            // 
            // xrTableCell301
            // 
            this.xrTableCell301.Multiline = true;
            this.xrTableCell301.Name = "";
            this.xrTableCell301.Weight = 0.3D;
            // 
            // xrTableCell302
            // 
            this.xrTableCell302.Multiline = true;
            this.xrTableCell302.Name = "";
            this.xrTableCell302.Weight = 0.3D;
            // 
            // xrTableCell303
            // 
            this.xrTableCell303.Multiline = true;
            this.xrTableCell303.Name = "";
            this.xrTableCell303.Weight = 1.6D;
            // 
            // xrTableCell304
            // 
            this.xrTableCell304.Name = "";
            this.xrTableCell304.StylePriority.UseTextAlignment = false;
            this.xrTableCell304.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell304.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell304.Weight = 1D;
            // 
            // xrTableCell305
            // 
            this.xrTableCell305.Name = "";
            this.xrTableCell305.StylePriority.UseTextAlignment = false;
            this.xrTableCell305.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell305.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell305.Weight = 1D;
            // 
            // xrTableCell306
            // 
            this.xrTableCell306.Name = "";
            this.xrTableCell306.StylePriority.UseTextAlignment = false;
            this.xrTableCell306.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell306.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell306.Weight = 1D;
            // 
            // xrTableCell307
            // 
            this.xrTableCell307.Name = "";
            this.xrTableCell307.StylePriority.UseTextAlignment = false;
            this.xrTableCell307.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell307.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell307.Weight = 1D;
            // 
            // xrTableCell308
            // 
            this.xrTableCell308.Name = "";
            this.xrTableCell308.StylePriority.UseTextAlignment = false;
            this.xrTableCell308.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell308.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell308.Weight = 0.8D;
            // 
            // xrTableRow51
            // 
            this.xrTableRow51.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrTableRow51.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell184,
            this.xrTableCell195,
            this.xrTableCell204,
            this.xrTableCell213,
            this.xrTableCell222,
            this.xrTableCell231});
            this.xrTableRow51.Name = "";
            this.xrTableRow51.StylePriority.UseBackColor = false;
            this.xrTableRow51.Weight = 1.2D;
            // 
            // xrTableCell184
            // 
            this.xrTableCell184.Font = new DevExpress.Drawing.DXFont("Arial", 10F);
            this.xrTableCell184.Multiline = true;
            this.xrTableCell184.Name = "";
            this.xrTableCell184.StylePriority.UseFont = false;
            this.xrTableCell184.StylePriority.UseTextAlignment = false;
            this.xrTableCell184.Text = "";
            this.xrTableCell184.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell184.Weight = 2.5D;
            // 
            // xrTableCell195
            // 
            this.xrTableCell195.Name = "";
            this.xrTableCell195.StylePriority.UseTextAlignment = false;
            this.xrTableCell195.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell195.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell195.Weight = 1D;
            // 
            // xrTableCell204
            // 
            this.xrTableCell204.Name = "";
            this.xrTableCell204.StylePriority.UseTextAlignment = false;
            this.xrTableCell204.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell204.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell204.Weight = 1D;
            // 
            // xrTableCell213
            // 
            this.xrTableCell213.Name = "";
            this.xrTableCell213.StylePriority.UseTextAlignment = false;
            this.xrTableCell213.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell213.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell213.Weight = 1D;
            // 
            // xrTableCell222
            // 
            this.xrTableCell222.Name = "";
            this.xrTableCell222.StylePriority.UseTextAlignment = false;
            this.xrTableCell222.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell222.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell222.Weight = 1D;
            // 
            // xrTableCell231
            // 
            this.xrTableCell231.Name = "";
            this.xrTableCell231.StylePriority.UseTextAlignment = false;
            this.xrTableCell231.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell231.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell231.Weight = 0.8D;
            // 
            // ProfitRow
            // 
            this.ProfitRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell240,
            this.xrTableCell249,
            this.xrTableCell258,
            this.xrTableCell267,
            this.xrTableCell276,
            this.xrTableCell285,
            this.xrTableCell294,
            this.xrTableCell310,
            this.xrTableCell311});
            this.ProfitRow.Name = "";
            this.ProfitRow.Weight = 1D;
            // 
            // xrTableCell240
            // 
            this.xrTableCell240.Multiline = true;
            this.xrTableCell240.Name = "";
            this.xrTableCell240.Weight = 0.3D;
            // 
            // xrTableCell249
            // 
            this.xrTableCell249.Multiline = true;
            this.xrTableCell249.Name = "";
            this.xrTableCell249.Weight = 0.3D;
            // 
            // xrTableCell258
            // 
            this.xrTableCell258.Multiline = true;
            this.xrTableCell258.Name = "";
            this.xrTableCell258.Weight = 0.3D;
            // 
            // xrTableCell267
            // 
            this.xrTableCell267.Multiline = true;
            this.xrTableCell267.Name = "";
            this.xrTableCell267.Weight = 1.6D;
            // 
            // xrTableCell276
            // 
            this.xrTableCell276.Name = "";
            this.xrTableCell276.StylePriority.UseTextAlignment = false;
            this.xrTableCell276.Tag = "";
            this.xrTableCell276.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell276.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell276.Weight = 1D;
            this.xrTableCell276.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell285
            // 
            this.xrTableCell285.Name = "";
            this.xrTableCell285.StylePriority.UseTextAlignment = false;
            this.xrTableCell285.Tag = "";
            this.xrTableCell285.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell285.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell285.Weight = 1D;
            this.xrTableCell285.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell294
            // 
            this.xrTableCell294.Name = "";
            this.xrTableCell294.StylePriority.UseTextAlignment = false;
            this.xrTableCell294.Tag = "";
            this.xrTableCell294.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell294.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell294.Weight = 1D;
            this.xrTableCell294.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DataCell_BeforePrint);
            // 
            // xrTableCell310
            // 
            this.xrTableCell310.Name = "";
            this.xrTableCell310.StylePriority.UseTextAlignment = false;
            this.xrTableCell310.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell310.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell310.Weight = 1D;
            this.xrTableCell310.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DiffCell_BeforePrint);
            // 
            // xrTableCell311
            // 
            this.xrTableCell311.Name = "";
            this.xrTableCell311.StylePriority.UseTextAlignment = false;
            this.xrTableCell311.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell311.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell311.Weight = 0.8D;
            this.xrTableCell311.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.RateCell_BeforePrint);
            // 
            // TableHeader
            // 
            this.TableHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel10,
            this.xrTable8});
            this.TableHeader.HeightF = 90F;
            this.TableHeader.Name = "";
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new DevExpress.Drawing.DXFont("Arial", 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(10F, 9F);
            this.xrLabel10.Multiline = true;
            this.xrLabel10.Name = "";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(300F, 23F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.Text = "";
            // 
            // xrTable8
            // 
            this.xrTable8.BackColor = System.Drawing.Color.Gainsboro;
            this.xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 35F);
            this.xrTable8.Name = "";
            this.xrTable8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow17,
            this.xrTableRow18});
            this.xrTable8.SizeF = new System.Drawing.SizeF(777F, 50F);
            this.xrTable8.StylePriority.UseBackColor = false;
            // 
            // xrTableRow17
            // 
            this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell10,
            this.xrTableCell9,
            this.xrTableCell63,
            this.xrTableCell65});
            this.xrTableRow17.Name = "";
            this.xrTableRow17.Weight = 1D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell10.Multiline = true;
            this.xrTableCell10.Name = "";
            this.xrTableCell10.RowSpan = 2;
            this.xrTableCell10.StylePriority.UseBorders = false;
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell10.Weight = 2.5D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell9.Multiline = true;
            this.xrTableCell9.Name = "";
            this.xrTableCell9.StylePriority.UseBorders = false;
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.Text = "";
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell9.Weight = 3D;
            // 
            // xrTableCell63
            // 
            this.xrTableCell63.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell63.Multiline = true;
            this.xrTableCell63.Name = "";
            this.xrTableCell63.RowSpan = 2;
            this.xrTableCell63.StylePriority.UseBorders = false;
            this.xrTableCell63.StylePriority.UseTextAlignment = false;
            this.xrTableCell63.Text = "";
            this.xrTableCell63.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell63.Weight = 1D;
            // 
            // xrTableCell65
            // 
            this.xrTableCell65.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell65.Multiline = true;
            this.xrTableCell65.Name = "";
            this.xrTableCell65.RowSpan = 2;
            this.xrTableCell65.StylePriority.UseBorders = false;
            this.xrTableCell65.StylePriority.UseTextAlignment = false;
            this.xrTableCell65.Text = "";
            this.xrTableCell65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell65.Weight = 0.8D;
            // 
            // xrTableRow18
            // 
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.SheetNameHeader0,
            this.SheetNameHeader1,
            this.SheetNameHeader2,
            this.xrTableCell64,
            this.xrTableCell66});
            this.xrTableRow18.Name = "";
            this.xrTableRow18.Weight = 1D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Multiline = true;
            this.xrTableCell11.Name = "";
            this.xrTableCell11.Weight = 2.5D;
            // 
            // SheetNameHeader0
            // 
            this.SheetNameHeader0.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.SheetNameHeader0.Multiline = true;
            this.SheetNameHeader0.Name = "";
            this.SheetNameHeader0.StylePriority.UseBorders = false;
            this.SheetNameHeader0.StylePriority.UseTextAlignment = false;
            this.SheetNameHeader0.Tag = "";
            this.SheetNameHeader0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.SheetNameHeader0.Weight = 1D;
            this.SheetNameHeader0.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.SheetNameHeader_BeforePrint);
            // 
            // SheetNameHeader1
            // 
            this.SheetNameHeader1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.SheetNameHeader1.Multiline = true;
            this.SheetNameHeader1.Name = "";
            this.SheetNameHeader1.StylePriority.UseBorders = false;
            this.SheetNameHeader1.StylePriority.UseTextAlignment = false;
            this.SheetNameHeader1.Tag = "";
            this.SheetNameHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.SheetNameHeader1.Weight = 1D;
            this.SheetNameHeader1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.SheetNameHeader_BeforePrint);
            // 
            // SheetNameHeader2
            // 
            this.SheetNameHeader2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.SheetNameHeader2.Multiline = true;
            this.SheetNameHeader2.Name = "";
            this.SheetNameHeader2.StylePriority.UseBorders = false;
            this.SheetNameHeader2.StylePriority.UseTextAlignment = false;
            this.SheetNameHeader2.Tag = "";
            this.SheetNameHeader2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.SheetNameHeader2.Weight = 1D;
            this.SheetNameHeader2.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.SheetNameHeader_BeforePrint);
            // 
            // xrTableCell64
            // 
            this.xrTableCell64.Multiline = true;
            this.xrTableCell64.Name = "";
            this.xrTableCell64.Weight = 1D;
            // 
            // xrTableCell66
            // 
            this.xrTableCell66.Multiline = true;
            this.xrTableCell66.Name = "";
            this.xrTableCell66.Weight = 0.8D;
            // 
            // srNormalMain
            // 
            this.srNormalMain.LocationFloat = new DevExpress.Utils.PointFloat(260F, 40F);
            this.srNormalMain.Name = "";
            this.srNormalMain.SizeF = new System.Drawing.SizeF(240F, 40F);
            // 
            // srEcaSub
            // 
            this.srEcaSub.LocationFloat = new DevExpress.Utils.PointFloat(10F, 80F);
            this.srEcaSub.Name = "";
            this.srEcaSub.SizeF = new System.Drawing.SizeF(240F, 40F);
            // 
            // srEcaMain
            // 
            this.srEcaMain.LocationFloat = new DevExpress.Utils.PointFloat(260F, 80F);
            this.srEcaMain.Name = "";
            this.srEcaMain.SizeF = new System.Drawing.SizeF(240F, 40F);
            // 
            // srNormalSub
            // 
            this.srNormalSub.LocationFloat = new DevExpress.Utils.PointFloat(10F, 40F);
            this.srNormalSub.Name = "";
            this.srNormalSub.SizeF = new System.Drawing.SizeF(240F, 40F);
            // 
            // CargoReletComparisonReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.VesselReportInfo,
            this.VesselParticular,
            this.BusinessType,
            this.SheetsList,
            this.Remark,
            this.Chart,
            this.Table});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.bsOPWorkBookVM,
            this.bsOPCargoReletVM});
            this.DataSource = this.bsOPCargoReletVM;
            this.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.Margins = new DevExpress.Drawing.DXMargins(25F, 25F, 15F, 15F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ParameterPanelLayoutItems.AddRange(new DevExpress.XtraReports.Parameters.ParameterPanelLayoutItem[] {
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.pDepartment, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.pName, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.pSpace, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.pApproval0, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.pApproval1, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.pApproval2, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.pApproval3, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.pDecimalPlace, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.pTimeType, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.pTimeZone, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.pSpace2, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.pShowChart, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.pShowTable, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.pSpace3, DevExpress.XtraReports.Parameters.Orientation.Horizontal),
            new DevExpress.XtraReports.Parameters.ParameterLayoutItem(this.pRemark, DevExpress.XtraReports.Parameters.Orientation.Horizontal)});
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.pDepartment,
            this.pName,
            this.pSpace,
            this.pApproval0,
            this.pApproval1,
            this.pApproval2,
            this.pApproval3,
            this.pDecimalPlace,
            this.pTimeType,
            this.pTimeZone,
            this.pSpace2,
            this.pShowChart,
            this.pShowTable,
            this.pSpace3,
            this.pRemark});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.HeaderStyle});
            this.Version = "";
            this.ParametersRequestSubmit += new System.EventHandler<DevExpress.XtraReports.Parameters.ParametersRequestEventArgs>(this.CargoReletComparisonReport_ParametersRequestSubmit);
            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.CargoReletComparisonReport_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtVesselInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOPCargoReletVM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOPWorkBookVM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
