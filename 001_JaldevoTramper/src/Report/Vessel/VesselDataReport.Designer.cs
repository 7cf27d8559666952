namespace Jaldevo.Tramper.Report.Vessel {
    
    
    public partial class VesselDataReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow28 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell90 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell91 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow29 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell92 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell93 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow30 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell94 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell95 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow31 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell96 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell97 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow32 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell98 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell99 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLine9 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine10 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine8 = new DevExpress.XtraReports.UI.XRLine();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell56 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow23 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell62 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell64 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow24 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell65 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell66 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow25 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell67 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell89 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell55 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell57 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell61 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.srEcaSub5 = new DevExpress.XtraReports.UI.XRSparkline();
            this.srNormalSub5 = new DevExpress.XtraReports.UI.XRSparkline();
            this.srEcaMain5 = new DevExpress.XtraReports.UI.XRSparkline();
            this.srNormalMain5 = new DevExpress.XtraReports.UI.XRSparkline();
            this.srEcaSub4 = new DevExpress.XtraReports.UI.XRSparkline();
            this.srNormalSub4 = new DevExpress.XtraReports.UI.XRSparkline();
            this.srEcaMain4 = new DevExpress.XtraReports.UI.XRSparkline();
            this.srNormalMain4 = new DevExpress.XtraReports.UI.XRSparkline();
            this.srEcaSub3 = new DevExpress.XtraReports.UI.XRSparkline();
            this.srNormalSub3 = new DevExpress.XtraReports.UI.XRSparkline();
            this.srEcaMain3 = new DevExpress.XtraReports.UI.XRSparkline();
            this.srNormalMain3 = new DevExpress.XtraReports.UI.XRSparkline();
            this.srEcaSub2 = new DevExpress.XtraReports.UI.XRSparkline();
            this.srNormalSub2 = new DevExpress.XtraReports.UI.XRSparkline();
            this.srEcaMain2 = new DevExpress.XtraReports.UI.XRSparkline();
            this.srNormalMain2 = new DevExpress.XtraReports.UI.XRSparkline();
            this.srNormalMain1 = new DevExpress.XtraReports.UI.XRSparkline();
            this.srEcaMain1 = new DevExpress.XtraReports.UI.XRSparkline();
            this.srNormalSub1 = new DevExpress.XtraReports.UI.XRSparkline();
            this.srEcaSub1 = new DevExpress.XtraReports.UI.XRSparkline();
            this.xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow43 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell106 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell107 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell108 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow44 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell139 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell140 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell143 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable8 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow26 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell119 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell120 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell121 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow27 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell122 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell123 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell124 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable18 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow36 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell164 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell165 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell166 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow37 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell167 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell168 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell169 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable19 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow38 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell170 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell171 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell172 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow39 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell173 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell174 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell175 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable28 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow81 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell268 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell269 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell270 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow82 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell271 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell272 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell273 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable11 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow51 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcGearDetail0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow52 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcGearDetail1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow53 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcGearDetail2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow54 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcGearDetail3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow55 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcGearDetail4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow56 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcGearDetail5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow57 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcGearDetail6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow58 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcGearDetail7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow59 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcGearDetail8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow65 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcGearDetail9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.vpRemark = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine24 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable15 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow71 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell218 = new DevExpress.XtraReports.UI.XRTableCell();
            this.vpDailyHire = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell240 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow72 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell238 = new DevExpress.XtraReports.UI.XRTableCell();
            this.vpIlohc = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell245 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow66 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell225 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell227 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell230 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable14 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow69 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell212 = new DevExpress.XtraReports.UI.XRTableCell();
            this.vpScnt = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow70 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell221 = new DevExpress.XtraReports.UI.XRTableCell();
            this.vpPcUmsNt = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable12 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow60 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell210 = new DevExpress.XtraReports.UI.XRTableCell();
            this.vpHo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.vpHa = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow61 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell213 = new DevExpress.XtraReports.UI.XRTableCell();
            this.vpHoType = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow62 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell216 = new DevExpress.XtraReports.UI.XRTableCell();
            this.vpHaType = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow63 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell219 = new DevExpress.XtraReports.UI.XRTableCell();
            this.vpTankTopStrengthUpper = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.vpTankTopStrengthTween = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow64 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell222 = new DevExpress.XtraReports.UI.XRTableCell();
            this.vpHatchCoverStrength = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.vpOwner = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tvDraft = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.vpBuilt = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.vpFlag = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.vpGeneralType = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.vpDWT = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.vpGrain = new DevExpress.XtraReports.UI.XRTableCell();
            this.vpGrainType = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.vpBale = new DevExpress.XtraReports.UI.XRTableCell();
            this.vpBaleType = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.vpTPCTPIType = new DevExpress.XtraReports.UI.XRTableCell();
            this.vpTPCTPI = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.vpMV = new DevExpress.XtraReports.UI.XRLabel();
            this.vpUserName = new DevExpress.XtraReports.UI.XRLabel();
            this.lbCallSign = new DevExpress.XtraReports.UI.XRLabel();
            this.vpIMO = new DevExpress.XtraReports.UI.XRLabel();
            this.vpVesselCode = new DevExpress.XtraReports.UI.XRLabel();
            this.vpHullNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.bsVesselData = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVesselData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1});
            this.TopMargin.HeightF = 26F;
            this.TopMargin.Name = "TopMargin";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel1.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 14.25F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(789F, 26F);
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UsePadding = false;
            this.xrLabel1.Text = "Vessel Data Report";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0.1F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable6,
            this.xrLine9,
            this.xrLine10,
            this.xrLine7,
            this.xrLine8,
            this.xrTable5,
            this.xrTable4,
            this.xrLine5,
            this.xrLine6,
            this.srEcaSub5,
            this.srNormalSub5,
            this.srEcaMain5,
            this.srNormalMain5,
            this.srEcaSub4,
            this.srNormalSub4,
            this.srEcaMain4,
            this.srNormalMain4,
            this.srEcaSub3,
            this.srNormalSub3,
            this.srEcaMain3,
            this.srNormalMain3,
            this.srEcaSub2,
            this.srNormalSub2,
            this.srEcaMain2,
            this.srNormalMain2,
            this.srNormalMain1,
            this.srEcaMain1,
            this.srNormalSub1,
            this.srEcaSub1,
            this.xrTable7,
            this.xrTable8,
            this.xrTable18,
            this.xrTable19,
            this.xrTable28,
            this.xrLabel9,
            this.xrLabel8,
            this.xrLabel10,
            this.xrTable11,
            this.vpRemark,
            this.xrLine24,
            this.xrLabel27,
            this.xrLabel26,
            this.xrTable15,
            this.xrTable14,
            this.xrLabel25,
            this.xrTable12,
            this.xrLabel23,
            this.xrLabel20,
            this.xrLine4,
            this.xrLine3,
            this.xrLine2,
            this.xrLabel15,
            this.xrTable2,
            this.xrLine1,
            this.xrLabel14,
            this.xrTable1,
            this.vpMV,
            this.vpUserName,
            this.lbCallSign,
            this.vpIMO,
            this.vpVesselCode,
            this.vpHullNo,
            this.xrLabel7,
            this.xrLabel6,
            this.xrLabel5,
            this.xrLabel4,
            this.xrLabel3,
            this.xrLabel2});
            this.Detail.HeightF = 31F;
            this.Detail.Name = "Detail";
            // 
            // xrTable6
            // 
            this.xrTable6.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(0.5F, 2F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow28,
            this.xrTableRow29,
            this.xrTableRow30,
            this.xrTableRow31,
            this.xrTableRow32});
            this.xrTable6.SizeF = new System.Drawing.SizeF(162.5F, 20F);
            this.xrTable6.StyleName = "EvenStyle";
            this.xrTable6.StylePriority.UseFont = false;
            // 
            // xrTableRow28
            // 
            this.xrTableRow28.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell90,
            this.xrTableCell91});
            this.xrTableRow28.Name = "xrTableRow28";
            this.xrTableRow28.Weight = 1D;
            // 
            // xrTableCell90
            // 
            this.xrTableCell90.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell90.Name = "xrTableCell90";
            this.xrTableCell90.StylePriority.UsePadding = false;
            this.xrTableCell90.StylePriority.UseTextAlignment = false;
            this.xrTableCell90.Text = "FULL";
            this.xrTableCell90.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell90.Weight = 0.5D;
            // 
            // xrTableCell91
            // 
            this.xrTableCell91.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIF( [TpcTpi] = \'BAN\', [VesselData.TCGearFullBan], [VesselData.TCGearFull] )")});
            this.xrTableCell91.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTableCell91.Name = "xrTableCell91";
            this.xrTableCell91.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell91.ProcessDuplicatesMode = DevExpress.XtraReports.UI.ProcessDuplicatesMode.Merge;
            this.xrTableCell91.StylePriority.UseFont = false;
            this.xrTableCell91.StylePriority.UsePadding = false;
            this.xrTableCell91.StylePriority.UseTextAlignment = false;
            this.xrTableCell91.Text = "[VesselData.TCGearFull]";
            this.xrTableCell91.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell91.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell91.Weight = 2.5D;
            // 
            // xrTableRow29
            // 
            this.xrTableRow29.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell92,
            this.xrTableCell93});
            this.xrTableRow29.Name = "xrTableRow29";
            this.xrTableRow29.Weight = 1D;
            // 
            // xrTableCell92
            // 
            this.xrTableCell92.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell92.Name = "xrTableCell92";
            this.xrTableCell92.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell92.StylePriority.UseFont = false;
            this.xrTableCell92.StylePriority.UsePadding = false;
            this.xrTableCell92.StylePriority.UseTextAlignment = false;
            this.xrTableCell92.Text = "WAP";
            this.xrTableCell92.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell92.Weight = 0.5D;
            // 
            // xrTableCell93
            // 
            this.xrTableCell93.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIF( [TpcTpi] = \'BAN\', [VesselData.TCGearWapBan], [VesselData.TCGearWap] )")});
            this.xrTableCell93.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTableCell93.Name = "xrTableCell93";
            this.xrTableCell93.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell93.StylePriority.UseFont = false;
            this.xrTableCell93.StylePriority.UsePadding = false;
            this.xrTableCell93.StylePriority.UseTextAlignment = false;
            this.xrTableCell93.Text = "[VesselData.TCGearWap]";
            this.xrTableCell93.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell93.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell93.Weight = 2.5D;
            // 
            // xrTableRow30
            // 
            this.xrTableRow30.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell94,
            this.xrTableCell95});
            this.xrTableRow30.Name = "xrTableRow30";
            this.xrTableRow30.Weight = 1D;
            // 
            // xrTableCell94
            // 
            this.xrTableCell94.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell94.Name = "xrTableCell94";
            this.xrTableCell94.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell94.StylePriority.UseFont = false;
            this.xrTableCell94.StylePriority.UsePadding = false;
            this.xrTableCell94.StylePriority.UseTextAlignment = false;
            this.xrTableCell94.Text = "Grapple";
            this.xrTableCell94.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell94.Weight = 0.5D;
            // 
            // xrTableCell95
            // 
            this.xrTableCell95.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTableCell95.Name = "xrTableCell95";
            this.xrTableCell95.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell95.StylePriority.UseFont = false;
            this.xrTableCell95.StylePriority.UsePadding = false;
            this.xrTableCell95.StylePriority.UseTextAlignment = false;
            this.xrTableCell95.Text = "[VesselData.TCGearGrap]";
            this.xrTableCell95.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell95.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell95.Weight = 2.5D;
            // 
            // xrTableRow31
            // 
            this.xrTableRow31.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell96,
            this.xrTableCell97});
            this.xrTableRow31.Name = "xrTableRow31";
            this.xrTableRow31.Weight = 1D;
            // 
            // xrTableCell96
            // 
            this.xrTableCell96.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell96.Name = "xrTableCell96";
            this.xrTableCell96.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell96.StylePriority.UseFont = false;
            this.xrTableCell96.StylePriority.UsePadding = false;
            this.xrTableCell96.StylePriority.UseTextAlignment = false;
            this.xrTableCell96.Text = "BKCT";
            this.xrTableCell96.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell96.Weight = 0.5D;
            // 
            // xrTableCell97
            // 
            this.xrTableCell97.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTableCell97.Name = "xrTableCell97";
            this.xrTableCell97.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell97.StylePriority.UseFont = false;
            this.xrTableCell97.StylePriority.UsePadding = false;
            this.xrTableCell97.StylePriority.UseTextAlignment = false;
            this.xrTableCell97.Text = "[VesselData.TCGearBkCt]";
            this.xrTableCell97.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell97.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell97.Weight = 2.5D;
            // 
            // xrTableRow32
            // 
            this.xrTableRow32.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell98,
            this.xrTableCell99});
            this.xrTableRow32.Name = "xrTableRow32";
            this.xrTableRow32.Weight = 1D;
            // 
            // xrTableCell98
            // 
            this.xrTableCell98.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell98.Name = "xrTableCell98";
            this.xrTableCell98.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell98.StylePriority.UseFont = false;
            this.xrTableCell98.StylePriority.UsePadding = false;
            this.xrTableCell98.StylePriority.UseTextAlignment = false;
            this.xrTableCell98.Text = "OD Width";
            this.xrTableCell98.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell98.Weight = 0.5D;
            // 
            // xrTableCell99
            // 
            this.xrTableCell99.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIF( [TpcTpi] = \'BAN\', [VesselData.TCGearOdWidthBan], [VesselData.TCGearOdWi" +
                    "dth] )")});
            this.xrTableCell99.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTableCell99.Name = "xrTableCell99";
            this.xrTableCell99.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell99.StylePriority.UseFont = false;
            this.xrTableCell99.StylePriority.UsePadding = false;
            this.xrTableCell99.StylePriority.UseTextAlignment = false;
            this.xrTableCell99.Text = "[VesselData.TCGearOdWidth]";
            this.xrTableCell99.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell99.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell99.Weight = 2.5D;
            // 
            // xrLine9
            // 
            this.xrLine9.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLine9.LocationFloat = new DevExpress.Utils.PointFloat(0.5F, 5F);
            this.xrLine9.Name = "xrLine9";
            this.xrLine9.SizeF = new System.Drawing.SizeF(162.5F, 1F);
            this.xrLine9.StylePriority.UseBorders = false;
            // 
            // xrLine10
            // 
            this.xrLine10.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLine10.LocationFloat = new DevExpress.Utils.PointFloat(0.5F, 6F);
            this.xrLine10.Name = "xrLine10";
            this.xrLine10.SizeF = new System.Drawing.SizeF(1F, 17F);
            this.xrLine10.StylePriority.UseBorders = false;
            // 
            // xrLine7
            // 
            this.xrLine7.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(167F, 6F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(1F, 17F);
            this.xrLine7.StylePriority.UseBorders = false;
            // 
            // xrLine8
            // 
            this.xrLine8.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLine8.LocationFloat = new DevExpress.Utils.PointFloat(167F, 0F);
            this.xrLine8.Name = "xrLine8";
            this.xrLine8.SizeF = new System.Drawing.SizeF(2F, 1F);
            this.xrLine8.StylePriority.UseBorders = false;
            // 
            // xrTable5
            // 
            this.xrTable5.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(167F, 2F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow21,
            this.xrTableRow22,
            this.xrTableRow23,
            this.xrTableRow24,
            this.xrTableRow25});
            this.xrTable5.SizeF = new System.Drawing.SizeF(168F, 20F);
            this.xrTable5.StyleName = "EvenStyle";
            this.xrTable5.StylePriority.UseFont = false;
            // 
            // xrTableRow21
            // 
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell30,
            this.xrTableCell44});
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.Weight = 1D;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell30.StylePriority.UseFont = false;
            this.xrTableCell30.StylePriority.UsePadding = false;
            this.xrTableCell30.StylePriority.UseTextAlignment = false;
            this.xrTableCell30.Text = "FULL";
            this.xrTableCell30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell30.Weight = 0.92D;
            // 
            // xrTableCell44
            // 
            this.xrTableCell44.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIF( [TcWeightFrom] <= 1 , [VesselData.TCGearFull] , [VesselData.TCGearFull2] " +
                    ")")});
            this.xrTableCell44.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTableCell44.Name = "xrTableCell44";
            this.xrTableCell44.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell44.ProcessDuplicatesMode = DevExpress.XtraReports.UI.ProcessDuplicatesMode.Merge;
            this.xrTableCell44.StylePriority.UseFont = false;
            this.xrTableCell44.StylePriority.UsePadding = false;
            this.xrTableCell44.StylePriority.UseTextAlignment = false;
            this.xrTableCell44.Text = "[VesselData.TCGearFull]";
            this.xrTableCell44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell44.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell44.Weight = 2.38D;
            // 
            // xrTableRow22
            // 
            this.xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell47,
            this.xrTableCell56});
            this.xrTableRow22.Name = "xrTableRow22";
            this.xrTableRow22.Weight = 1D;
            // 
            // xrTableCell47
            // 
            this.xrTableCell47.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell47.Name = "xrTableCell47";
            this.xrTableCell47.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell47.StylePriority.UseFont = false;
            this.xrTableCell47.StylePriority.UsePadding = false;
            this.xrTableCell47.StylePriority.UseTextAlignment = false;
            this.xrTableCell47.Text = "WAP";
            this.xrTableCell47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell47.Weight = 0.92D;
            // 
            // xrTableCell56
            // 
            this.xrTableCell56.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIF( [TcWeightFrom] <= 1 , [VesselData.TCGearWap] , [VesselData.TCGearWap2] )")});
            this.xrTableCell56.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTableCell56.Name = "xrTableCell56";
            this.xrTableCell56.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell56.StylePriority.UseFont = false;
            this.xrTableCell56.StylePriority.UsePadding = false;
            this.xrTableCell56.StylePriority.UseTextAlignment = false;
            this.xrTableCell56.Text = "[VesselData.TCGearWap]";
            this.xrTableCell56.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell56.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell56.Weight = 2.38D;
            // 
            // xrTableRow23
            // 
            this.xrTableRow23.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell62,
            this.xrTableCell64});
            this.xrTableRow23.Name = "xrTableRow23";
            this.xrTableRow23.Weight = 1D;
            // 
            // xrTableCell62
            // 
            this.xrTableCell62.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell62.Name = "xrTableCell62";
            this.xrTableCell62.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell62.StylePriority.UseFont = false;
            this.xrTableCell62.StylePriority.UsePadding = false;
            this.xrTableCell62.StylePriority.UseTextAlignment = false;
            this.xrTableCell62.Text = "Grapple";
            this.xrTableCell62.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell62.Weight = 0.92D;
            // 
            // xrTableCell64
            // 
            this.xrTableCell64.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIF( [TcWeightFrom] <= 1 , [VesselData.TCGearGrap] , [VesselData.TCGearGrap2] " +
                    ")")});
            this.xrTableCell64.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTableCell64.Name = "xrTableCell64";
            this.xrTableCell64.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell64.StylePriority.UseFont = false;
            this.xrTableCell64.StylePriority.UsePadding = false;
            this.xrTableCell64.StylePriority.UseTextAlignment = false;
            this.xrTableCell64.Text = "[VesselData.TCGearGrap]";
            this.xrTableCell64.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell64.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell64.Weight = 2.38D;
            // 
            // xrTableRow24
            // 
            this.xrTableRow24.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell65,
            this.xrTableCell66});
            this.xrTableRow24.Name = "xrTableRow24";
            this.xrTableRow24.Weight = 1D;
            // 
            // xrTableCell65
            // 
            this.xrTableCell65.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell65.Name = "xrTableCell65";
            this.xrTableCell65.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell65.StylePriority.UseFont = false;
            this.xrTableCell65.StylePriority.UsePadding = false;
            this.xrTableCell65.StylePriority.UseTextAlignment = false;
            this.xrTableCell65.Text = "BKCT";
            this.xrTableCell65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell65.Weight = 0.92D;
            // 
            // xrTableCell66
            // 
            this.xrTableCell66.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTableCell66.Name = "xrTableCell66";
            this.xrTableCell66.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell66.StylePriority.UseFont = false;
            this.xrTableCell66.StylePriority.UsePadding = false;
            this.xrTableCell66.StylePriority.UseTextAlignment = false;
            this.xrTableCell66.Text = "3,5";
            this.xrTableCell66.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell66.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell66.Weight = 2.38D;
            this.xrTableCell66.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.GeneralTableCell_BeforePrint);
            // 
            // xrTableRow25
            // 
            this.xrTableRow25.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell67,
            this.xrTableCell89});
            this.xrTableRow25.Name = "xrTableRow25";
            this.xrTableRow25.Weight = 1D;
            // 
            // xrTableCell67
            // 
            this.xrTableCell67.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell67.Name = "xrTableCell67";
            this.xrTableCell67.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell67.StylePriority.UseFont = false;
            this.xrTableCell67.StylePriority.UsePadding = false;
            this.xrTableCell67.StylePriority.UseTextAlignment = false;
            this.xrTableCell67.Text = "OD Width";
            this.xrTableCell67.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell67.Weight = 0.92D;
            // 
            // xrTableCell89
            // 
            this.xrTableCell89.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIF( [TcWeightFrom] <= 1 , [VesselData.TCGearOdWidth] , [VesselData.TCGearOdWid" +
                    "th2] )")});
            this.xrTableCell89.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTableCell89.Name = "xrTableCell89";
            this.xrTableCell89.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell89.StylePriority.UseFont = false;
            this.xrTableCell89.StylePriority.UsePadding = false;
            this.xrTableCell89.StylePriority.UseTextAlignment = false;
            this.xrTableCell89.Text = "[VesselData.TCGearOdWidth]";
            this.xrTableCell89.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell89.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell89.Weight = 2.38D;
            this.xrTableCell89.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.WapRatioTableCell_BeforePrint);
            // 
            // xrTable4
            // 
            this.xrTable4.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(175F, 2F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow16,
            this.xrTableRow17,
            this.xrTableRow18,
            this.xrTableRow19,
            this.xrTableRow20});
            this.xrTable4.SizeF = new System.Drawing.SizeF(168F, 20F);
            this.xrTable4.StyleName = "EvenStyle";
            this.xrTable4.StylePriority.UseFont = false;
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell15,
            this.xrTableCell29});
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 1D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell15.StylePriority.UseFont = false;
            this.xrTableCell15.StylePriority.UsePadding = false;
            this.xrTableCell15.StylePriority.UseTextAlignment = false;
            this.xrTableCell15.Text = "FULL";
            this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell15.Weight = 0.92D;
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIF( [TpcTpi] = \'BAN\', [VesselData.TCTpcTpiBan], [VesselData.TCTpcTpi] )")});
            this.xrTableCell29.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell29.ProcessDuplicatesMode = DevExpress.XtraReports.UI.ProcessDuplicatesMode.Merge;
            this.xrTableCell29.StylePriority.UseFont = false;
            this.xrTableCell29.StylePriority.UsePadding = false;
            this.xrTableCell29.StylePriority.UseTextAlignment = false;
            this.xrTableCell29.Text = "[VesselData.TCTpcTpi]";
            this.xrTableCell29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell29.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell29.Weight = 2.5D;
            this.xrTableCell29.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.GeneralTableCell_BeforePrint);
            // 
            // xrTableRow17
            // 
            this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell31,
            this.xrTableCell32});
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableRow17.Weight = 1D;
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell31.StylePriority.UseFont = false;
            this.xrTableCell31.StylePriority.UsePadding = false;
            this.xrTableCell31.StylePriority.UseTextAlignment = false;
            this.xrTableCell31.Text = "WAP";
            this.xrTableCell31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell31.Weight = 0.92D;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIF( [TpcTpi] = \'BAN\', [VesselData.TCTpcTpiWapBan], [VesselData.TCTpcTpiWap] )")});
            this.xrTableCell32.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell32.StylePriority.UseFont = false;
            this.xrTableCell32.StylePriority.UsePadding = false;
            this.xrTableCell32.StylePriority.UseTextAlignment = false;
            this.xrTableCell32.Text = "[VesselData.TCTpcTpiWap]";
            this.xrTableCell32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell32.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell32.Weight = 2.5D;
            // 
            // xrTableRow18
            // 
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell45,
            this.xrTableCell46});
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Weight = 1D;
            // 
            // xrTableCell45
            // 
            this.xrTableCell45.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell45.Name = "xrTableCell45";
            this.xrTableCell45.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell45.StylePriority.UseFont = false;
            this.xrTableCell45.StylePriority.UsePadding = false;
            this.xrTableCell45.StylePriority.UseTextAlignment = false;
            this.xrTableCell45.Text = "Grapple";
            this.xrTableCell45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell45.Weight = 0.92D;
            // 
            // xrTableCell46
            // 
            this.xrTableCell46.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIF( [TpcTpi] = \'BAN\', [VesselData.TCTpcTpiGrapBan], [VesselData.TCTpcTpiGrap]" +
                    " )")});
            this.xrTableCell46.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTableCell46.Name = "xrTableCell46";
            this.xrTableCell46.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell46.StylePriority.UseFont = false;
            this.xrTableCell46.StylePriority.UsePadding = false;
            this.xrTableCell46.StylePriority.UseTextAlignment = false;
            this.xrTableCell46.Text = "[VesselData.TCTpcTpiGrap]";
            this.xrTableCell46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell46.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell46.Weight = 2.5D;
            // 
            // xrTableRow19
            // 
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell54,
            this.xrTableCell55});
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableRow19.Weight = 1D;
            // 
            // xrTableCell54
            // 
            this.xrTableCell54.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell54.Name = "xrTableCell54";
            this.xrTableCell54.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell54.StylePriority.UseFont = false;
            this.xrTableCell54.StylePriority.UsePadding = false;
            this.xrTableCell54.StylePriority.UseTextAlignment = false;
            this.xrTableCell54.Text = "BKCT";
            this.xrTableCell54.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell54.Weight = 0.92D;
            // 
            // xrTableCell55
            // 
            this.xrTableCell55.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIF( [TpcTpi] = \'BAN\', [VesselData.TCTpcTpiBkCtBan], [VesselData.TCTpcTpiBkCt]" +
                    " )")});
            this.xrTableCell55.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTableCell55.Name = "xrTableCell55";
            this.xrTableCell55.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell55.StylePriority.UseFont = false;
            this.xrTableCell55.StylePriority.UsePadding = false;
            this.xrTableCell55.StylePriority.UseTextAlignment = false;
            this.xrTableCell55.Text = "[VesselData.TCTpcTpiBkCt]";
            this.xrTableCell55.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell55.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell55.Weight = 2.5D;
            // 
            // xrTableRow20
            // 
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell57,
            this.xrTableCell61});
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.Weight = 1D;
            // 
            // xrTableCell57
            // 
            this.xrTableCell57.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell57.Name = "xrTableCell57";
            this.xrTableCell57.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell57.StylePriority.UseFont = false;
            this.xrTableCell57.StylePriority.UsePadding = false;
            this.xrTableCell57.StylePriority.UseTextAlignment = false;
            this.xrTableCell57.Text = "OD Width";
            this.xrTableCell57.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell57.Weight = 0.92D;
            // 
            // xrTableCell61
            // 
            this.xrTableCell61.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIF( [TpcTpi] = \'BAN\', [VesselData.TCTpcTpiOdWidthBan], [VesselData.TCTpcTpiOd" +
                    "Width] )")});
            this.xrTableCell61.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTableCell61.Name = "xrTableCell61";
            this.xrTableCell61.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell61.StylePriority.UseFont = false;
            this.xrTableCell61.StylePriority.UsePadding = false;
            this.xrTableCell61.StylePriority.UseTextAlignment = false;
            this.xrTableCell61.Text = "[VesselData.TCTpcTpiOdWidth]";
            this.xrTableCell61.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell61.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell61.Weight = 2.5D;
            // 
            // xrLine5
            // 
            this.xrLine5.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(175F, 6F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(1F, 17F);
            this.xrLine5.StylePriority.UseBorders = false;
            // 
            // xrLine6
            // 
            this.xrLine6.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(175F, 0F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(167F, 1F);
            this.xrLine6.StylePriority.UseBorders = false;
            // 
            // srEcaSub5
            // 
            this.srEcaSub5.LocationFloat = new DevExpress.Utils.PointFloat(1.5F, 27F);
            this.srEcaSub5.Name = "srEcaSub5";
            this.srEcaSub5.SizeF = new System.Drawing.SizeF(30F, 1F);
            // 
            // srNormalSub5
            // 
            this.srNormalSub5.LocationFloat = new DevExpress.Utils.PointFloat(1.5F, 28F);
            this.srNormalSub5.Name = "srNormalSub5";
            this.srNormalSub5.SizeF = new System.Drawing.SizeF(30F, 1F);
            // 
            // srEcaMain5
            // 
            this.srEcaMain5.LocationFloat = new DevExpress.Utils.PointFloat(31.5F, 27F);
            this.srEcaMain5.Name = "srEcaMain5";
            this.srEcaMain5.SizeF = new System.Drawing.SizeF(30F, 1F);
            // 
            // srNormalMain5
            // 
            this.srNormalMain5.LocationFloat = new DevExpress.Utils.PointFloat(32.5F, 28F);
            this.srNormalMain5.Name = "srNormalMain5";
            this.srNormalMain5.SizeF = new System.Drawing.SizeF(30F, 1F);
            // 
            // srEcaSub4
            // 
            this.srEcaSub4.LocationFloat = new DevExpress.Utils.PointFloat(1.5F, 29F);
            this.srEcaSub4.Name = "srEcaSub4";
            this.srEcaSub4.SizeF = new System.Drawing.SizeF(30F, 1F);
            // 
            // srNormalSub4
            // 
            this.srNormalSub4.LocationFloat = new DevExpress.Utils.PointFloat(3.5F, 30F);
            this.srNormalSub4.Name = "srNormalSub4";
            this.srNormalSub4.SizeF = new System.Drawing.SizeF(30F, 1F);
            // 
            // srEcaMain4
            // 
            this.srEcaMain4.LocationFloat = new DevExpress.Utils.PointFloat(31.5F, 29F);
            this.srEcaMain4.Name = "srEcaMain4";
            this.srEcaMain4.SizeF = new System.Drawing.SizeF(30F, 1F);
            // 
            // srNormalMain4
            // 
            this.srNormalMain4.LocationFloat = new DevExpress.Utils.PointFloat(34.5F, 30F);
            this.srNormalMain4.Name = "srNormalMain4";
            this.srNormalMain4.SizeF = new System.Drawing.SizeF(30F, 1F);
            // 
            // srEcaSub3
            // 
            this.srEcaSub3.LocationFloat = new DevExpress.Utils.PointFloat(1.5F, 31F);
            this.srEcaSub3.Name = "srEcaSub3";
            this.srEcaSub3.SizeF = new System.Drawing.SizeF(30F, 1F);
            // 
            // srNormalSub3
            // 
            this.srNormalSub3.LocationFloat = new DevExpress.Utils.PointFloat(3.5F, 32F);
            this.srNormalSub3.Name = "srNormalSub3";
            this.srNormalSub3.SizeF = new System.Drawing.SizeF(30F, 1F);
            // 
            // srEcaMain3
            // 
            this.srEcaMain3.LocationFloat = new DevExpress.Utils.PointFloat(31.5F, 31F);
            this.srEcaMain3.Name = "srEcaMain3";
            this.srEcaMain3.SizeF = new System.Drawing.SizeF(30F, 1F);
            // 
            // srNormalMain3
            // 
            this.srNormalMain3.LocationFloat = new DevExpress.Utils.PointFloat(34.5F, 32F);
            this.srNormalMain3.Name = "srNormalMain3";
            this.srNormalMain3.SizeF = new System.Drawing.SizeF(30F, 1F);
            // 
            // srEcaSub2
            // 
            this.srEcaSub2.LocationFloat = new DevExpress.Utils.PointFloat(1.5F, 33F);
            this.srEcaSub2.Name = "srEcaSub2";
            this.srEcaSub2.SizeF = new System.Drawing.SizeF(30F, 1F);
            // 
            // srNormalSub2
            // 
            this.srNormalSub2.LocationFloat = new DevExpress.Utils.PointFloat(3.5F, 34F);
            this.srNormalSub2.Name = "srNormalSub2";
            this.srNormalSub2.SizeF = new System.Drawing.SizeF(30F, 1F);
            // 
            // srEcaMain2
            // 
            this.srEcaMain2.LocationFloat = new DevExpress.Utils.PointFloat(31.5F, 33F);
            this.srEcaMain2.Name = "srEcaMain2";
            this.srEcaMain2.SizeF = new System.Drawing.SizeF(30F, 1F);
            // 
            // srNormalMain2
            // 
            this.srNormalMain2.LocationFloat = new DevExpress.Utils.PointFloat(34.5F, 34F);
            this.srNormalMain2.Name = "srNormalMain2";
            this.srNormalMain2.SizeF = new System.Drawing.SizeF(30F, 1F);
            // 
            // srNormalMain1
            // 
            this.srNormalMain1.LocationFloat = new DevExpress.Utils.PointFloat(34.5F, 35F);
            this.srNormalMain1.Name = "srNormalMain1";
            this.srNormalMain1.SizeF = new System.Drawing.SizeF(30F, 1F);
            // 
            // srEcaMain1
            // 
            this.srEcaMain1.LocationFloat = new DevExpress.Utils.PointFloat(31.5F, 36F);
            this.srEcaMain1.Name = "srEcaMain1";
            this.srEcaMain1.SizeF = new System.Drawing.SizeF(30F, 1F);
            // 
            // srNormalSub1
            // 
            this.srNormalSub1.LocationFloat = new DevExpress.Utils.PointFloat(3.5F, 35F);
            this.srNormalSub1.Name = "srNormalSub1";
            this.srNormalSub1.SizeF = new System.Drawing.SizeF(30F, 1F);
            // 
            // srEcaSub1
            // 
            this.srEcaSub1.LocationFloat = new DevExpress.Utils.PointFloat(1.5F, 36F);
            this.srEcaSub1.Name = "srEcaSub1";
            this.srEcaSub1.SizeF = new System.Drawing.SizeF(30F, 1F);
            // 
            // xrTable7
            // 
            this.xrTable7.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable7.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(3F, 35F);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow43,
            this.xrTableRow44});
            this.xrTable7.SizeF = new System.Drawing.SizeF(65F, 1F);
            this.xrTable7.StylePriority.UseBorders = false;
            this.xrTable7.StylePriority.UseFont = false;
            // 
            // xrTableRow43
            // 
            this.xrTableRow43.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell106,
            this.xrTableCell107,
            this.xrTableCell108});
            this.xrTableRow43.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableRow43.Name = "xrTableRow43";
            this.xrTableRow43.Weight = 1D;
            this.xrTableRow43.EvenStyleName = "VesselDataReport.EvenStyle";
            this.xrTableRow43.StylePriority.UseFont = false;
            this.xrTableRow43.StylePriority.UseBorders = false;
            // 
            // xrTableCell106
            // 
            this.xrTableCell106.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell106.Multiline = true;
            this.xrTableCell106.Name = "xrTableCell106";
            this.xrTableCell106.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 100F);
            this.xrTableCell106.StylePriority.UseBorders = false;
            this.xrTableCell106.StylePriority.UsePadding = false;
            this.xrTableCell106.StylePriority.UseTextAlignment = false;
            this.xrTableCell106.Text = "Sub\r\n";
            this.xrTableCell106.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell106.Weight = 0.56D;
            // 
            // xrTableCell107
            // 
            this.xrTableCell107.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell107.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTableCell107.Name = "xrTableCell107";
            this.xrTableCell107.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell107.StylePriority.UseBorders = false;
            this.xrTableCell107.StylePriority.UseFont = false;
            this.xrTableCell107.StylePriority.UsePadding = false;
            this.xrTableCell107.StylePriority.UseTextAlignment = false;
            this.xrTableCell107.Text = "VESSEL SPEED RECORD(KN)";
            this.xrTableCell107.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell107.Weight = 0.47D;
            // 
            // xrTableCell108
            // 
            this.xrTableCell108.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell108.Name = "xrTableCell108";
            this.xrTableCell108.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell108.StylePriority.UseBorders = false;
            this.xrTableCell108.StylePriority.UsePadding = false;
            this.xrTableCell108.StylePriority.UseTextAlignment = false;
            this.xrTableCell108.Text = "REMARKS";
            this.xrTableCell108.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell108.Weight = 1.47D;
            // 
            // xrTableRow44
            // 
            this.xrTableRow44.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableRow44.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell139,
            this.xrTableCell140,
            this.xrTableCell143});
            this.xrTableRow44.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableRow44.Name = "xrTableRow44";
            this.xrTableRow44.Weight = 1D;
            this.xrTableRow44.EvenStyleName = "VesselDataReport.EvenStyle";
            this.xrTableRow44.StylePriority.UseFont = false;
            this.xrTableRow44.StylePriority.UseBorders = false;
            // 
            // xrTableCell139
            // 
            this.xrTableCell139.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf([SpeedUseYN] > 0, [VesselData.TCSpeedSub1], \'\')")});
            this.xrTableCell139.Multiline = true;
            this.xrTableCell139.Name = "xrTableCell139";
            this.xrTableCell139.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell139.StylePriority.UsePadding = false;
            this.xrTableCell139.StylePriority.UseTextAlignment = false;
            this.xrTableCell139.Text = "[VesselData.TCSpeedSub1]";
            this.xrTableCell139.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell139.Weight = 0.56D;
            // 
            // xrTableCell140
            // 
            this.xrTableCell140.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf([SpeedUseYN] > 0, [VesselData.TCSpeedSubRemark1], \'\')")});
            this.xrTableCell140.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTableCell140.Name = "xrTableCell140";
            this.xrTableCell140.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell140.StylePriority.UseFont = false;
            this.xrTableCell140.StylePriority.UsePadding = false;
            this.xrTableCell140.StylePriority.UseTextAlignment = false;
            this.xrTableCell140.Text = "[VesselData.TCSpeedSubRemark1]";
            this.xrTableCell140.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell140.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell140.Weight = 0.47D;
            // 
            // xrTableCell143
            // 
            this.xrTableCell143.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "iif([SpeedUseYN] > 0, [VesselData.TCSpeedRemark1], \'\')")});
            this.xrTableCell143.Name = "xrTableCell143";
            this.xrTableCell143.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell143.StylePriority.UsePadding = false;
            this.xrTableCell143.StylePriority.UseTextAlignment = false;
            this.xrTableCell143.Text = "[VesselData.TCSpeedRemark1]";
            this.xrTableCell143.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell143.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell143.Weight = 1.47D;
            // 
            // xrTable8
            // 
            this.xrTable8.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable8.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(68F, 35F);
            this.xrTable8.Name = "xrTable8";
            this.xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow26,
            this.xrTableRow27});
            this.xrTable8.SizeF = new System.Drawing.SizeF(65F, 1F);
            this.xrTable8.StylePriority.UseBorders = false;
            this.xrTable8.StylePriority.UseFont = false;
            // 
            // xrTableRow26
            // 
            this.xrTableRow26.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell119,
            this.xrTableCell120,
            this.xrTableCell121});
            this.xrTableRow26.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableRow26.Name = "xrTableRow26";
            this.xrTableRow26.Weight = 1D;
            this.xrTableRow26.EvenStyleName = "VesselDataReport.EvenStyle";
            this.xrTableRow26.StylePriority.UseFont = false;
            this.xrTableRow26.StylePriority.UseBorders = false;
            // 
            // xrTableCell119
            // 
            this.xrTableCell119.Name = "xrTableCell119";
            this.xrTableCell119.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell119.StylePriority.UsePadding = false;
            this.xrTableCell119.StylePriority.UseTextAlignment = false;
            this.xrTableCell119.Text = "NOR";
            this.xrTableCell119.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell119.Weight = 0.56D;
            // 
            // xrTableCell120
            // 
            this.xrTableCell120.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTableCell120.Name = "xrTableCell120";
            this.xrTableCell120.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell120.StylePriority.UseFont = false;
            this.xrTableCell120.StylePriority.UsePadding = false;
            this.xrTableCell120.StylePriority.UseTextAlignment = false;
            this.xrTableCell120.Text = "0";
            this.xrTableCell120.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell120.Weight = 0.47D;
            // 
            // xrTableCell121
            // 
            this.xrTableCell121.Name = "xrTableCell121";
            this.xrTableCell121.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell121.StylePriority.UsePadding = false;
            this.xrTableCell121.StylePriority.UseTextAlignment = false;
            this.xrTableCell121.Text = "0";
            this.xrTableCell121.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell121.Weight = 1.47D;
            // 
            // xrTableRow27
            // 
            this.xrTableRow27.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableRow27.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell122,
            this.xrTableCell123,
            this.xrTableCell124});
            this.xrTableRow27.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableRow27.Name = "xrTableRow27";
            this.xrTableRow27.Weight = 1D;
            this.xrTableRow27.EvenStyleName = "VesselDataReport.EvenStyle";
            this.xrTableRow27.StylePriority.UseFont = false;
            this.xrTableRow27.StylePriority.UseBorders = false;
            // 
            // xrTableCell122
            // 
            this.xrTableCell122.Name = "xrTableCell122";
            this.xrTableCell122.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell122.StylePriority.UsePadding = false;
            this.xrTableCell122.StylePriority.UseTextAlignment = false;
            this.xrTableCell122.Text = "ECA";
            this.xrTableCell122.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell122.Weight = 0.56D;
            // 
            // xrTableCell123
            // 
            this.xrTableCell123.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf([EcaUseYN] > 0, [VesselData.TCSpeedEca1], \'\')")});
            this.xrTableCell123.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTableCell123.Name = "xrTableCell123";
            this.xrTableCell123.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell123.StylePriority.UseFont = false;
            this.xrTableCell123.StylePriority.UsePadding = false;
            this.xrTableCell123.StylePriority.UseTextAlignment = false;
            this.xrTableCell123.Text = "[VesselData.TCSpeedEca1]";
            this.xrTableCell123.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell123.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell123.Weight = 0.47D;
            // 
            // xrTableCell124
            // 
            this.xrTableCell124.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "iif([EcaUseYN] > 0, [VesselData.TCSpeedRemark1], \'\')")});
            this.xrTableCell124.Name = "xrTableCell124";
            this.xrTableCell124.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell124.StylePriority.UsePadding = false;
            this.xrTableCell124.StylePriority.UseTextAlignment = false;
            this.xrTableCell124.Text = "[VesselData.TCSpeedRemark1]";
            this.xrTableCell124.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell124.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell124.Weight = 1.47D;
            // 
            // xrTable18
            // 
            this.xrTable18.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable18.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTable18.LocationFloat = new DevExpress.Utils.PointFloat(133F, 35F);
            this.xrTable18.Name = "xrTable18";
            this.xrTable18.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow36,
            this.xrTableRow37});
            this.xrTable18.SizeF = new System.Drawing.SizeF(65F, 1F);
            this.xrTable18.StylePriority.UseBorders = false;
            this.xrTable18.StylePriority.UseFont = false;
            // 
            // xrTableRow36
            // 
            this.xrTableRow36.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell164,
            this.xrTableCell165,
            this.xrTableCell166});
            this.xrTableRow36.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableRow36.Name = "xrTableRow36";
            this.xrTableRow36.Weight = 1D;
            this.xrTableRow36.EvenStyleName = "VesselDataReport.EvenStyle";
            this.xrTableRow36.StylePriority.UseFont = false;
            this.xrTableRow36.StylePriority.UseBorders = false;
            // 
            // xrTableCell164
            // 
            this.xrTableCell164.Name = "xrTableCell164";
            this.xrTableCell164.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell164.StylePriority.UsePadding = false;
            this.xrTableCell164.StylePriority.UseTextAlignment = false;
            this.xrTableCell164.Text = "SUB";
            this.xrTableCell164.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell164.Weight = 0.56D;
            // 
            // xrTableCell165
            // 
            this.xrTableCell165.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTableCell165.Name = "xrTableCell165";
            this.xrTableCell165.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell165.StylePriority.UseFont = false;
            this.xrTableCell165.StylePriority.UsePadding = false;
            this.xrTableCell165.StylePriority.UseTextAlignment = false;
            this.xrTableCell165.Text = "441";
            this.xrTableCell165.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell165.Weight = 0.47D;
            // 
            // xrTableCell166
            // 
            this.xrTableCell166.Name = "xrTableCell166";
            this.xrTableCell166.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell166.StylePriority.UsePadding = false;
            this.xrTableCell166.StylePriority.UseTextAlignment = false;
            this.xrTableCell166.Text = "444";
            this.xrTableCell166.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell166.Weight = 1.47D;
            // 
            // xrTableRow37
            // 
            this.xrTableRow37.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableRow37.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell167,
            this.xrTableCell168,
            this.xrTableCell169});
            this.xrTableRow37.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableRow37.Name = "xrTableRow37";
            this.xrTableRow37.Weight = 1D;
            this.xrTableRow37.EvenStyleName = "VesselDataReport.EvenStyle";
            this.xrTableRow37.StylePriority.UseFont = false;
            this.xrTableRow37.StylePriority.UseBorders = false;
            // 
            // xrTableCell167
            // 
            this.xrTableCell167.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf([ContractUseYn] = 1, [VesselData.TCSpeedSubEco], \'\')")});
            this.xrTableCell167.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTableCell167.Name = "xrTableCell167";
            this.xrTableCell167.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell167.StylePriority.UseFont = false;
            this.xrTableCell167.StylePriority.UsePadding = false;
            this.xrTableCell167.StylePriority.UseTextAlignment = false;
            this.xrTableCell167.Text = "[VesselData.TCSpeedSubEco]";
            this.xrTableCell167.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell167.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell167.Weight = 0.47D;
            // 
            // xrTableCell168
            // 
            this.xrTableCell168.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf([ContractUseYn] = 1, [VesselData.TCSpeedSubRemarkEco], \'\')")});
            this.xrTableCell168.Name = "xrTableCell168";
            this.xrTableCell168.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell168.StylePriority.UsePadding = false;
            this.xrTableCell168.StylePriority.UseTextAlignment = false;
            this.xrTableCell168.Text = "[VesselData.TCSpeedSubRemarkEco]";
            this.xrTableCell168.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell168.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell168.Weight = 1.47D;
            // 
            // xrTableCell169
            // 
            this.xrTableCell169.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "iif([ContractUseYn] = 1, [VesselData.TCSpeedRemarkEco], \'\')")});
            this.xrTableCell169.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTableCell169.Name = "xrTableCell169";
            this.xrTableCell169.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell169.StylePriority.UseFont = false;
            this.xrTableCell169.StylePriority.UsePadding = false;
            this.xrTableCell169.StylePriority.UseTextAlignment = false;
            this.xrTableCell169.Text = "[VesselData.TCSpeedRemarkEco]";
            this.xrTableCell169.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell169.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell169.Weight = 1.47D;
            // 
            // xrTable19
            // 
            this.xrTable19.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable19.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTable19.LocationFloat = new DevExpress.Utils.PointFloat(3F, 31F);
            this.xrTable19.Name = "xrTable19";
            this.xrTable19.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow38,
            this.xrTableRow39});
            this.xrTable19.SizeF = new System.Drawing.SizeF(65F, 1F);
            this.xrTable19.StylePriority.UseBorders = false;
            this.xrTable19.StylePriority.UseFont = false;
            // 
            // xrTableRow38
            // 
            this.xrTableRow38.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell170,
            this.xrTableCell171,
            this.xrTableCell172});
            this.xrTableRow38.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableRow38.Name = "xrTableRow38";
            this.xrTableRow38.Weight = 1D;
            this.xrTableRow38.EvenStyleName = "VesselDataReport.EvenStyle";
            this.xrTableRow38.StylePriority.UseFont = false;
            this.xrTableRow38.StylePriority.UseBorders = false;
            // 
            // xrTableCell170
            // 
            this.xrTableCell170.Name = "xrTableCell170";
            this.xrTableCell170.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell170.StylePriority.UsePadding = false;
            this.xrTableCell170.StylePriority.UseTextAlignment = false;
            this.xrTableCell170.Text = "NOR";
            this.xrTableCell170.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell170.Weight = 0.56D;
            // 
            // xrTableCell171
            // 
            this.xrTableCell171.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTableCell171.Name = "xrTableCell171";
            this.xrTableCell171.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell171.StylePriority.UseFont = false;
            this.xrTableCell171.StylePriority.UsePadding = false;
            this.xrTableCell171.StylePriority.UseTextAlignment = false;
            this.xrTableCell171.Text = "0";
            this.xrTableCell171.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell171.Weight = 0.47D;
            // 
            // xrTableCell172
            // 
            this.xrTableCell172.Name = "xrTableCell172";
            this.xrTableCell172.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell172.StylePriority.UsePadding = false;
            this.xrTableCell172.StylePriority.UseTextAlignment = false;
            this.xrTableCell172.Text = "0";
            this.xrTableCell172.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell172.Weight = 1.47D;
            // 
            // xrTableRow39
            // 
            this.xrTableRow39.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableRow39.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell173,
            this.xrTableCell174,
            this.xrTableCell175});
            this.xrTableRow39.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableRow39.Name = "xrTableRow39";
            this.xrTableRow39.Weight = 1D;
            this.xrTableRow39.EvenStyleName = "VesselDataReport.EvenStyle";
            this.xrTableRow39.StylePriority.UseFont = false;
            this.xrTableRow39.StylePriority.UseBorders = false;
            // 
            // xrTableCell173
            // 
            this.xrTableCell173.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf([SpeedUseYN] > 1, [VesselData.TCSpeedMain1], \'\')")});
            this.xrTableCell173.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTableCell173.Name = "xrTableCell173";
            this.xrTableCell173.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell173.StylePriority.UseFont = false;
            this.xrTableCell173.StylePriority.UsePadding = false;
            this.xrTableCell173.StylePriority.UseTextAlignment = false;
            this.xrTableCell173.Text = "[VesselData.TCSpeedMain1]";
            this.xrTableCell173.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell173.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell173.Weight = 0.47D;
            // 
            // xrTableCell174
            // 
            this.xrTableCell174.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf([SpeedUseYN] > 1, [VesselData.TCSpeedMainRemark1], \'\')")});
            this.xrTableCell174.Name = "xrTableCell174";
            this.xrTableCell174.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell174.StylePriority.UsePadding = false;
            this.xrTableCell174.StylePriority.UseTextAlignment = false;
            this.xrTableCell174.Text = "[VesselData.TCSpeedMainRemark1]";
            this.xrTableCell174.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell174.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell174.Weight = 1.47D;
            // 
            // xrTableCell175
            // 
            this.xrTableCell175.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "iif([SpeedUseYN] > 1, [VesselData.TCSpeedRemark1], \'\')")});
            this.xrTableCell175.Name = "xrTableCell175";
            this.xrTableCell175.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell175.StylePriority.UsePadding = false;
            this.xrTableCell175.StylePriority.UseTextAlignment = false;
            this.xrTableCell175.Text = "[VesselData.TCSpeedRemark1]";
            this.xrTableCell175.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell175.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell175.Weight = 1.47D;
            // 
            // xrTable28
            // 
            this.xrTable28.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable28.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTable28.LocationFloat = new DevExpress.Utils.PointFloat(3F, 27F);
            this.xrTable28.Name = "xrTable28";
            this.xrTable28.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow81,
            this.xrTableRow82});
            this.xrTable28.SizeF = new System.Drawing.SizeF(65F, 1F);
            this.xrTable28.StylePriority.UseBorders = false;
            this.xrTable28.StylePriority.UseFont = false;
            // 
            // xrTableRow81
            // 
            this.xrTableRow81.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell268,
            this.xrTableCell269,
            this.xrTableCell270});
            this.xrTableRow81.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableRow81.Name = "xrTableRow81";
            this.xrTableRow81.Weight = 1D;
            this.xrTableRow81.EvenStyleName = "VesselDataReport.EvenStyle";
            this.xrTableRow81.StylePriority.UseFont = false;
            this.xrTableRow81.StylePriority.UseBorders = false;
            // 
            // xrTableCell268
            // 
            this.xrTableCell268.Name = "xrTableCell268";
            this.xrTableCell268.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell268.StylePriority.UsePadding = false;
            this.xrTableCell268.StylePriority.UseTextAlignment = false;
            this.xrTableCell268.Text = "NOR";
            this.xrTableCell268.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell268.Weight = 0.56D;
            // 
            // xrTableCell269
            // 
            this.xrTableCell269.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTableCell269.Name = "xrTableCell269";
            this.xrTableCell269.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell269.StylePriority.UseFont = false;
            this.xrTableCell269.StylePriority.UsePadding = false;
            this.xrTableCell269.StylePriority.UseTextAlignment = false;
            this.xrTableCell269.Text = "0";
            this.xrTableCell269.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell269.Weight = 0.47D;
            // 
            // xrTableCell270
            // 
            this.xrTableCell270.Name = "xrTableCell270";
            this.xrTableCell270.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell270.StylePriority.UsePadding = false;
            this.xrTableCell270.StylePriority.UseTextAlignment = false;
            this.xrTableCell270.Text = "0";
            this.xrTableCell270.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell270.Weight = 1.47D;
            // 
            // xrTableRow82
            // 
            this.xrTableRow82.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableRow82.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell271,
            this.xrTableCell272,
            this.xrTableCell273});
            this.xrTableRow82.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableRow82.Name = "xrTableRow82";
            this.xrTableRow82.Weight = 1D;
            this.xrTableRow82.EvenStyleName = "VesselDataReport.EvenStyle";
            this.xrTableRow82.StylePriority.UseFont = false;
            this.xrTableRow82.StylePriority.UseBorders = false;
            // 
            // xrTableCell271
            // 
            this.xrTableCell271.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf([EcaUseYN] > 0, [VesselData.TCSpeedEca2], \'\')")});
            this.xrTableCell271.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTableCell271.Name = "xrTableCell271";
            this.xrTableCell271.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell271.StylePriority.UseFont = false;
            this.xrTableCell271.StylePriority.UsePadding = false;
            this.xrTableCell271.StylePriority.UseTextAlignment = false;
            this.xrTableCell271.Text = "[VesselData.TCSpeedEca2]";
            this.xrTableCell271.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell271.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell271.Weight = 0.47D;
            // 
            // xrTableCell272
            // 
            this.xrTableCell272.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf([EcaUseYN] > 0, [VesselData.TCSpeedRemarkEca], \'\')")});
            this.xrTableCell272.Name = "xrTableCell272";
            this.xrTableCell272.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell272.StylePriority.UsePadding = false;
            this.xrTableCell272.StylePriority.UseTextAlignment = false;
            this.xrTableCell272.Text = "[VesselData.TCSpeedRemarkEca]";
            this.xrTableCell272.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell272.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell272.Weight = 1.47D;
            // 
            // xrTableCell273
            // 
            this.xrTableCell273.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "iif([EcaUseYN] > 0, [VesselData.TCSpeedEca], \'\')")});
            this.xrTableCell273.Name = "xrTableCell273";
            this.xrTableCell273.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell273.StylePriority.UsePadding = false;
            this.xrTableCell273.StylePriority.UseTextAlignment = false;
            this.xrTableCell273.Text = "[VesselData.TCSpeedEca]";
            this.xrTableCell273.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell273.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.xrTableCell273.Weight = 1.47D;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(68F, 36F);
            this.xrLabel9.Multiline = true;
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(65F, 15F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UsePadding = false;
            this.xrLabel9.Text = "Main";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel9.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(3F, 28F);
            this.xrLabel8.Multiline = true;
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(65F, 7F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UsePadding = false;
            this.xrLabel8.Text = "Sub";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel8.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Iif([EcaUseYN] >0, \'ECA\', \'비ECA\')")});
            this.xrLabel10.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(3F, 36F);
            this.xrLabel10.Multiline = true;
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, -4, 0, 90F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(65F, 14F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UsePadding = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "비ECA";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel10.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrTable11
            // 
            this.xrTable11.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTable11.LocationFloat = new DevExpress.Utils.PointFloat(3F, 79F);
            this.xrTable11.Name = "xrTable11";
            this.xrTable11.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow51,
            this.xrTableRow52,
            this.xrTableRow53,
            this.xrTableRow54,
            this.xrTableRow55,
            this.xrTableRow56,
            this.xrTableRow57,
            this.xrTableRow58,
            this.xrTableRow59,
            this.xrTableRow65});
            this.xrTable11.SizeF = new System.Drawing.SizeF(787.5F, 1F);
            this.xrTable11.StyleName = "EvenStyle";
            this.xrTable11.StylePriority.UseFont = false;
            // 
            // xrTableRow51
            // 
            this.xrTableRow51.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableRow51.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcGearDetail0});
            this.xrTableRow51.Name = "xrTableRow51";
            this.xrTableRow51.Weight = 1.1578947368421053D;
            this.xrTableRow51.StylePriority.UseBorders = false;
            this.xrTableRow51.StyleName = "EvenStyle";
            this.xrTableRow51.EvenStyleName = "EvenStyle";
            // 
            // tcGearDetail0
            // 
            this.tcGearDetail0.Name = "tcGearDetail0";
            this.tcGearDetail0.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.tcGearDetail0.StylePriority.UsePadding = false;
            this.tcGearDetail0.StylePriority.UseTextAlignment = false;
            this.tcGearDetail0.Text = "Main TMDU of Top : RL(m)";
            this.tcGearDetail0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcGearDetail0.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcGearDetail0.Weight = 1D;
            // 
            // xrTableRow52
            // 
            this.xrTableRow52.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcGearDetail1});
            this.xrTableRow52.Name = "xrTableRow52";
            this.xrTableRow52.Weight = 1.1578947368421053D;
            this.xrTableRow52.EvenStyleName = "EvenStyle";
            // 
            // tcGearDetail1
            // 
            this.tcGearDetail1.Name = "tcGearDetail1";
            this.tcGearDetail1.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.tcGearDetail1.StylePriority.UsePadding = false;
            this.tcGearDetail1.StylePriority.UseTextAlignment = false;
            this.tcGearDetail1.Text = "Main TMDU of Top : BL(m)";
            this.tcGearDetail1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcGearDetail1.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcGearDetail1.Weight = 1D;
            // 
            // xrTableRow53
            // 
            this.xrTableRow53.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcGearDetail2});
            this.xrTableRow53.Name = "xrTableRow53";
            this.xrTableRow53.Weight = 1.1578947368421053D;
            this.xrTableRow53.EvenStyleName = "EvenStyle";
            // 
            // tcGearDetail2
            // 
            this.tcGearDetail2.Name = "tcGearDetail2";
            this.tcGearDetail2.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.tcGearDetail2.StylePriority.UsePadding = false;
            this.tcGearDetail2.StylePriority.UseTextAlignment = false;
            this.tcGearDetail2.Text = "Main TMDU of Top : SL(m)";
            this.tcGearDetail2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcGearDetail2.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcGearDetail2.Weight = 1D;
            // 
            // xrTableRow54
            // 
            this.xrTableRow54.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcGearDetail3});
            this.xrTableRow54.Name = "xrTableRow54";
            this.xrTableRow54.Weight = 1.1578947368421053D;
            this.xrTableRow54.EvenStyleName = "EvenStyle";
            // 
            // tcGearDetail3
            // 
            this.tcGearDetail3.Name = "tcGearDetail3";
            this.tcGearDetail3.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.tcGearDetail3.StylePriority.UsePadding = false;
            this.tcGearDetail3.StylePriority.UseTextAlignment = false;
            this.tcGearDetail3.Text = "Main TMDU of Top : SR(m)";
            this.tcGearDetail3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcGearDetail3.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcGearDetail3.Weight = 1D;
            // 
            // xrTableRow55
            // 
            this.xrTableRow55.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcGearDetail4});
            this.xrTableRow55.Name = "xrTableRow55";
            this.xrTableRow55.Weight = 1.1578947368421053D;
            this.xrTableRow55.EvenStyleName = "EvenStyle";
            // 
            // tcGearDetail4
            // 
            this.tcGearDetail4.Name = "tcGearDetail4";
            this.tcGearDetail4.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.tcGearDetail4.StylePriority.UsePadding = false;
            this.tcGearDetail4.StylePriority.UseTextAlignment = false;
            this.tcGearDetail4.Text = "Main TMDU of Top : WH.L(m)";
            this.tcGearDetail4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcGearDetail4.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcGearDetail4.Weight = 1D;
            // 
            // xrTableRow56
            // 
            this.xrTableRow56.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcGearDetail5});
            this.xrTableRow56.Name = "xrTableRow56";
            this.xrTableRow56.Weight = 1.1578947368421053D;
            this.xrTableRow56.EvenStyleName = "EvenStyle";
            // 
            // tcGearDetail5
            // 
            this.tcGearDetail5.Name = "tcGearDetail5";
            this.tcGearDetail5.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.tcGearDetail5.StylePriority.UsePadding = false;
            this.tcGearDetail5.StylePriority.UseTextAlignment = false;
            this.tcGearDetail5.Text = "Main TMDU of Top : WH.H(m)";
            this.tcGearDetail5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcGearDetail5.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcGearDetail5.Weight = 1D;
            // 
            // xrTableRow57
            // 
            this.xrTableRow57.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcGearDetail6});
            this.xrTableRow57.Name = "xrTableRow57";
            this.xrTableRow57.Weight = 1.1578947368421053D;
            this.xrTableRow57.EvenStyleName = "EvenStyle";
            // 
            // tcGearDetail6
            // 
            this.tcGearDetail6.Name = "tcGearDetail6";
            this.tcGearDetail6.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.tcGearDetail6.StylePriority.UsePadding = false;
            this.tcGearDetail6.StylePriority.UseTextAlignment = false;
            this.tcGearDetail6.Text = "Main TMDU of Top : WH.B(m)";
            this.tcGearDetail6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcGearDetail6.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcGearDetail6.Weight = 1D;
            // 
            // xrTableRow58
            // 
            this.xrTableRow58.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcGearDetail7});
            this.xrTableRow58.Name = "xrTableRow58";
            this.xrTableRow58.Weight = 1.1578947368421053D;
            this.xrTableRow58.EvenStyleName = "EvenStyle";
            // 
            // tcGearDetail7
            // 
            this.tcGearDetail7.Name = "tcGearDetail7";
            this.tcGearDetail7.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.tcGearDetail7.StylePriority.UsePadding = false;
            this.tcGearDetail7.StylePriority.UseTextAlignment = false;
            this.tcGearDetail7.Text = "Main TMDU of Top : WH.R(m)";
            this.tcGearDetail7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcGearDetail7.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcGearDetail7.Weight = 1D;
            // 
            // xrTableRow59
            // 
            this.xrTableRow59.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcGearDetail8});
            this.xrTableRow59.Name = "xrTableRow59";
            this.xrTableRow59.Weight = 1.1578947368421053D;
            this.xrTableRow59.EvenStyleName = "EvenStyle";
            // 
            // tcGearDetail8
            // 
            this.tcGearDetail8.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tcGearDetail8.Name = "tcGearDetail8";
            this.tcGearDetail8.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.tcGearDetail8.StylePriority.UseBorders = false;
            this.tcGearDetail8.StylePriority.UsePadding = false;
            this.tcGearDetail8.StylePriority.UseTextAlignment = false;
            this.tcGearDetail8.Text = "Main TMDU of Top : WH.L(m)";
            this.tcGearDetail8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcGearDetail8.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcGearDetail8.Weight = 1D;
            // 
            // xrTableRow65
            // 
            this.xrTableRow65.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcGearDetail9});
            this.xrTableRow65.Name = "xrTableRow65";
            this.xrTableRow65.Weight = 1.1578947368421053D;
            this.xrTableRow65.EvenStyleName = "EvenStyle";
            // 
            // tcGearDetail9
            // 
            this.tcGearDetail9.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tcGearDetail9.Name = "tcGearDetail9";
            this.tcGearDetail9.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.tcGearDetail9.StylePriority.UseBorders = false;
            this.tcGearDetail9.StylePriority.UsePadding = false;
            this.tcGearDetail9.StylePriority.UseTextAlignment = false;
            this.tcGearDetail9.Text = "Main TMDU of Top : WH.R(m)";
            this.tcGearDetail9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcGearDetail9.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tcGearDetail9.Weight = 1D;
            // 
            // vpRemark
            // 
            this.vpRemark.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[VesselData.Remark]")});
            this.vpRemark.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.vpRemark.LocationFloat = new DevExpress.Utils.PointFloat(3F, 86F);
            this.vpRemark.Multiline = true;
            this.vpRemark.Name = "vpRemark";
            this.vpRemark.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.vpRemark.SizeF = new System.Drawing.SizeF(783F, 20F);
            this.vpRemark.StylePriority.UseBorders = false;
            this.vpRemark.StylePriority.UsePadding = false;
            this.vpRemark.Text = "[VesselData.Remark]";
            this.vpRemark.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLine24
            // 
            this.xrLine24.LocationFloat = new DevExpress.Utils.PointFloat(3F, 106F);
            this.xrLine24.Name = "xrLine24";
            this.xrLine24.SizeF = new System.Drawing.SizeF(786F, 1F);
            // 
            // xrLabel27
            // 
            this.xrLabel27.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(3F, 89F);
            this.xrLabel27.Multiline = true;
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrLabel27.SizeF = new System.Drawing.SizeF(74F, 18F);
            this.xrLabel27.StylePriority.UseFont = false;
            this.xrLabel27.StylePriority.UsePadding = false;
            this.xrLabel27.Text = "REMARK";
            this.xrLabel27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel26
            // 
            this.xrLabel26.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(91F, 89F);
            this.xrLabel26.Multiline = true;
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(95.5F, 18F);
            this.xrLabel26.StylePriority.UseFont = false;
            this.xrLabel26.StylePriority.UsePadding = false;
            this.xrLabel26.Text = "WAP Ratio";
            this.xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable15
            // 
            this.xrTable15.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTable15.LocationFloat = new DevExpress.Utils.PointFloat(94F, 107F);
            this.xrTable15.Name = "xrTable15";
            this.xrTable15.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow71,
            this.xrTableRow72,
            this.xrTableRow66});
            this.xrTable15.SizeF = new System.Drawing.SizeF(96F, 3F);
            this.xrTable15.StylePriority.UseFont = false;
            // 
            // xrTableRow71
            // 
            this.xrTableRow71.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableRow71.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell218,
            this.vpDailyHire,
            this.xrTableCell240});
            this.xrTableRow71.Name = "xrTableRow71";
            this.xrTableRow71.Weight = 1D;
            this.xrTableRow71.StylePriority.UseBorders = false;
            this.xrTableRow71.EvenStyleName = "VesselDataReport.EvenStyle";
            // 
            // xrTableCell218
            // 
            this.xrTableCell218.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell218.Name = "xrTableCell218";
            this.xrTableCell218.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell218.StylePriority.UseFont = false;
            this.xrTableCell218.StylePriority.UsePadding = false;
            this.xrTableCell218.StylePriority.UseTextAlignment = false;
            this.xrTableCell218.Text = "DWAT";
            this.xrTableCell218.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell218.Weight = 0.34D;
            // 
            // vpDailyHire
            // 
            this.vpDailyHire.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf( [VesselData.DailyHire158] + [VesselData.DailyHire159] * [@MV.WapRatio] * " +
                    "0.01 > 1E+17 or ([VesselData.DailyHire158] + [VesselData.DailyHire159] * [@MV.Wap" +
                    "Ratio] * 0.01) < -(1E+17) , \'\' , [VesselData.DailyHire158] + [VesselData.DailyHi" +
                    "re159] * [@MV.WapRatio] * 0.01 )")});
            this.vpDailyHire.Name = "vpDailyHire";
            this.vpDailyHire.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.vpDailyHire.StylePriority.UsePadding = false;
            this.vpDailyHire.StylePriority.UseTextAlignment = false;
            this.vpDailyHire.Text = "0";
            this.vpDailyHire.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.vpDailyHire.Weight = 0.64D;
            this.vpDailyHire.WordWrap = false;
            // 
            // xrTableCell240
            // 
            this.xrTableCell240.Name = "xrTableCell240";
            this.xrTableCell240.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell240.StylePriority.UsePadding = false;
            this.xrTableCell240.StylePriority.UseTextAlignment = false;
            this.xrTableCell240.Text = "USD";
            this.xrTableCell240.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell240.Weight = 0.36D;
            // 
            // xrTableRow72
            // 
            this.xrTableRow72.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableRow72.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell238,
            this.vpIlohc,
            this.xrTableCell245});
            this.xrTableRow72.Name = "xrTableRow72";
            this.xrTableRow72.Weight = 1D;
            this.xrTableRow72.StylePriority.UseBorders = false;
            this.xrTableRow72.EvenStyleName = "VesselDataReport.EvenStyle";
            // 
            // xrTableCell238
            // 
            this.xrTableCell238.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell238.Name = "xrTableCell238";
            this.xrTableCell238.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell238.StylePriority.UseFont = false;
            this.xrTableCell238.StylePriority.UsePadding = false;
            this.xrTableCell238.StylePriority.UseTextAlignment = false;
            this.xrTableCell238.Text = "ILOHC";
            this.xrTableCell238.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell238.Weight = 0.34D;
            // 
            // vpIlohc
            // 
            this.vpIlohc.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf([VesselData.Ilohc] > 1E+17 or ([VesselData.ILOHC]) < -(1E+17) , \'\' , [Ve" +
                    "sselData.Ilohc] )")});
            this.vpIlohc.Name = "vpIlohc";
            this.vpIlohc.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.vpIlohc.StylePriority.UsePadding = false;
            this.vpIlohc.StylePriority.UseTextAlignment = false;
            this.vpIlohc.Text = "[VesselData.Ilohc]";
            this.vpIlohc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.vpIlohc.Weight = 0.64D;
            // 
            // xrTableCell245
            // 
            this.xrTableCell245.Name = "xrTableCell245";
            this.xrTableCell245.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell245.StylePriority.UsePadding = false;
            this.xrTableCell245.StylePriority.UseTextAlignment = false;
            this.xrTableCell245.Text = "USD";
            this.xrTableCell245.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell245.Weight = 0.36D;
            // 
            // xrTableRow66
            // 
            this.xrTableRow66.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableRow66.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell225,
            this.xrTableCell227,
            this.xrTableCell230});
            this.xrTableRow66.Name = "xrTableRow66";
            this.xrTableRow66.Weight = 1D;
            this.xrTableRow66.StylePriority.UseBorders = false;
            this.xrTableRow66.EvenStyleName = "VesselDataReport.EvenStyle";
            // 
            // xrTableCell225
            // 
            this.xrTableCell225.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell225.Name = "xrTableCell225";
            this.xrTableCell225.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell225.StylePriority.UseFont = false;
            this.xrTableCell225.StylePriority.UsePadding = false;
            this.xrTableCell225.StylePriority.UseTextAlignment = false;
            this.xrTableCell225.Text = "PC OWN";
            this.xrTableCell225.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell225.Weight = 0.34D;
            // 
            // xrTableCell227
            // 
            this.xrTableCell227.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf([VesselData.U_DwatPc] > 1E+17 or ([VesselData.U_DwatPc]) < -(1E+17) , \'\' , " +
                    "[VesselData.U_DwatPc] )")});
            this.xrTableCell227.Name = "xrTableCell227";
            this.xrTableCell227.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell227.StylePriority.UsePadding = false;
            this.xrTableCell227.StylePriority.UseTextAlignment = false;
            this.xrTableCell227.Text = "[VesselData.U_DwatPc]";
            this.xrTableCell227.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell227.Weight = 0.64D;
            // 
            // xrTableCell230
            // 
            this.xrTableCell230.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell230.Name = "xrTableCell230";
            this.xrTableCell230.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell230.StylePriority.UseFont = false;
            this.xrTableCell230.StylePriority.UsePadding = false;
            this.xrTableCell230.StylePriority.UseTextAlignment = false;
            this.xrTableCell230.Text = "CBM";
            this.xrTableCell230.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell230.Weight = 0.36D;
            // 
            // xrTable14
            // 
            this.xrTable14.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable14.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTable14.LocationFloat = new DevExpress.Utils.PointFloat(212F, 106F);
            this.xrTable14.Name = "xrTable14";
            this.xrTable14.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow69,
            this.xrTableRow70});
            this.xrTable14.SizeF = new System.Drawing.SizeF(100F, 1F);
            this.xrTable14.StylePriority.UseBorders = false;
            this.xrTable14.StylePriority.UseFont = false;
            // 
            // xrTableRow69
            // 
            this.xrTableRow69.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableRow69.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell212,
            this.vpScnt});
            this.xrTableRow69.Name = "xrTableRow69";
            this.xrTableRow69.Weight = 1D;
            this.xrTableRow69.StylePriority.UseBorders = false;
            this.xrTableRow69.EvenStyleName = "VesselDataReport.EvenStyle";
            // 
            // xrTableCell212
            // 
            this.xrTableCell212.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell212.Name = "xrTableCell212";
            this.xrTableCell212.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell212.StylePriority.UseFont = false;
            this.xrTableCell212.StylePriority.UsePadding = false;
            this.xrTableCell212.StylePriority.UseTextAlignment = false;
            this.xrTableCell212.Text = "SCNT";
            this.xrTableCell212.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell212.Weight = 0.34D;
            // 
            // vpScnt
            // 
            this.vpScnt.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf([VesselData.Scnt] > 1E+17 or ([VesselData.Scnt]) < -(1E+17) , \'\' , [Vess" +
                    "elData.Scnt] )")});
            this.vpScnt.Name = "vpScnt";
            this.vpScnt.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.vpScnt.StylePriority.UsePadding = false;
            this.vpScnt.StylePriority.UseTextAlignment = false;
            this.vpScnt.Text = "[VesselData.Scnt]";
            this.vpScnt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.vpScnt.Weight = 0.66D;
            // 
            // xrTableRow70
            // 
            this.xrTableRow70.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableRow70.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell221,
            this.vpPcUmsNt});
            this.xrTableRow70.Name = "xrTableRow70";
            this.xrTableRow70.Weight = 1D;
            this.xrTableRow70.StylePriority.UseBorders = false;
            this.xrTableRow70.EvenStyleName = "EvenStyle";
            // 
            // xrTableCell221
            // 
            this.xrTableCell221.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell221.Name = "xrTableCell221";
            this.xrTableCell221.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell221.StylePriority.UseFont = false;
            this.xrTableCell221.StylePriority.UsePadding = false;
            this.xrTableCell221.StylePriority.UseTextAlignment = false;
            this.xrTableCell221.Text = "PC UMS NT";
            this.xrTableCell221.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell221.Weight = 0.34D;
            // 
            // vpPcUmsNt
            // 
            this.vpPcUmsNt.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf([VesselData.U_UmsNtCbm] > 1E+17 or ([VesselData.U_UmsNtCbm]) < -(1E+17) ," +
                    " \'\' , [VesselData.U_UmsNtCbm] )")});
            this.vpPcUmsNt.Name = "vpPcUmsNt";
            this.vpPcUmsNt.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.vpPcUmsNt.StylePriority.UsePadding = false;
            this.vpPcUmsNt.StylePriority.UseTextAlignment = false;
            this.vpPcUmsNt.Text = "[VesselData.U_UmsNtCbm]";
            this.vpPcUmsNt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.vpPcUmsNt.Weight = 0.66D;
            // 
            // xrLabel25
            // 
            this.xrLabel25.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(212F, 89F);
            this.xrLabel25.Multiline = true;
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabel25.StylePriority.UseFont = false;
            this.xrLabel25.StylePriority.UsePadding = false;
            this.xrLabel25.StylePriority.UseTextAlignment = false;
            this.xrLabel25.Text = "CBM";
            this.xrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable12
            // 
            this.xrTable12.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTable12.LocationFloat = new DevExpress.Utils.PointFloat(106F, 79F);
            this.xrTable12.Name = "xrTable12";
            this.xrTable12.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow60,
            this.xrTableRow61,
            this.xrTableRow62,
            this.xrTableRow63,
            this.xrTableRow64});
            this.xrTable12.SizeF = new System.Drawing.SizeF(95F, 1F);
            this.xrTable12.StylePriority.UseFont = false;
            // 
            // xrTableRow60
            // 
            this.xrTableRow60.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableRow60.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell210,
            this.vpHo,
            this.xrTableCell2,
            this.vpHa});
            this.xrTableRow60.Name = "xrTableRow60";
            this.xrTableRow60.Weight = 1.1578947368421053D;
            this.xrTableRow60.StylePriority.UseBorders = false;
            this.xrTableRow60.StyleName = "EvenStyle";
            this.xrTableRow60.EvenStyleName = "EvenStyle";
            // 
            // xrTableCell210
            // 
            this.xrTableCell210.Name = "xrTableCell210";
            this.xrTableCell210.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell210.StylePriority.UsePadding = false;
            this.xrTableCell210.StylePriority.UseTextAlignment = false;
            this.xrTableCell210.Text = "Hold : type";
            this.xrTableCell210.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell210.Weight = 0.5D;
            // 
            // vpHo
            // 
            this.vpHo.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf([VesselData.TcHo] > 1E+17 or ([VesselData.TcHo]) < -(1E+17) , \'\' , [Vesse" +
                    "lData.TcHo] & if([VesselData.TcHo] > 1, \' \', \'\')  )")});
            this.vpHo.Name = "vpHo";
            this.vpHo.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.vpHo.StylePriority.UsePadding = false;
            this.vpHo.StylePriority.UseTextAlignment = false;
            this.vpHo.Text = "[VesselData.TcHo] ";
            this.vpHo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.vpHo.Weight = 0.25D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell2.StylePriority.UsePadding = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "X";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell2.Weight = 0.2525D;
            // 
            // vpHa
            // 
            this.vpHa.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf([VesselData.TcHa] > 1E+17 or ([VesselData.TcHa]) < -(1E+17) , \'\' , [Vesse" +
                    "lData.TcHa]  )")});
            this.vpHa.Name = "vpHa";
            this.vpHa.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.vpHa.StylePriority.UsePadding = false;
            this.vpHa.StylePriority.UseTextAlignment = false;
            this.vpHa.Text = "[VesselData.TcHa]";
            this.vpHa.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.vpHa.Weight = 0.2575D;
            // 
            // xrTableRow61
            // 
            this.xrTableRow61.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableRow61.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell213,
            this.vpHoType});
            this.xrTableRow61.Name = "xrTableRow61";
            this.xrTableRow61.Weight = 1.1578947368421053D;
            this.xrTableRow61.StylePriority.UseBorders = false;
            this.xrTableRow61.EvenStyleName = "EvenStyle";
            // 
            // xrTableCell213
            // 
            this.xrTableCell213.Name = "xrTableCell213";
            this.xrTableCell213.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell213.StylePriority.UsePadding = false;
            this.xrTableCell213.StylePriority.UseTextAlignment = false;
            this.xrTableCell213.Text = "Hatch type";
            this.xrTableCell213.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell213.Weight = 0.5D;
            // 
            // vpHoType
            // 
            this.vpHoType.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf([VesselData.TcHoType] > 1E+17 or ([VesselData.TcHoType]) < -(1E+17) , " +
                    "\'\' , [VesselData.TcHoType] )")});
            this.vpHoType.Name = "vpHoType";
            this.vpHoType.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.vpHoType.StylePriority.UsePadding = false;
            this.vpHoType.StylePriority.UseTextAlignment = false;
            this.vpHoType.Text = "[VesselData.TcHoType]";
            this.vpHoType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.vpHoType.Weight = 0.5D;
            // 
            // xrTableRow62
            // 
            this.xrTableRow62.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableRow62.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell216,
            this.vpHaType});
            this.xrTableRow62.Name = "xrTableRow62";
            this.xrTableRow62.Weight = 1.1578947368421053D;
            this.xrTableRow62.StylePriority.UseBorders = false;
            this.xrTableRow62.EvenStyleName = "VesselDataReport.EvenStyle";
            // 
            // xrTableCell216
            // 
            this.xrTableCell216.Name = "xrTableCell216";
            this.xrTableCell216.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell216.StylePriority.UsePadding = false;
            this.xrTableCell216.StylePriority.UseTextAlignment = false;
            this.xrTableCell216.Text = "Hatch Cover TYPE";
            this.xrTableCell216.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell216.Weight = 0.5D;
            // 
            // vpHaType
            // 
            this.vpHaType.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf([VesselData.TcHaType] > 1E+17 or ([VesselData.TcHaType]) < -(1E+17) , " +
                    "\'\' , [VesselData.TcHaType] )")});
            this.vpHaType.Name = "vpHaType";
            this.vpHaType.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.vpHaType.StylePriority.UsePadding = false;
            this.vpHaType.StylePriority.UseTextAlignment = false;
            this.vpHaType.Text = "[VesselData.TcHaType]";
            this.vpHaType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.vpHaType.Weight = 0.5D;
            // 
            // xrTableRow63
            // 
            this.xrTableRow63.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableRow63.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell219,
            this.vpTankTopStrengthUpper,
            this.xrTableCell6,
            this.vpTankTopStrengthTween});
            this.xrTableRow63.Name = "xrTableRow63";
            this.xrTableRow63.Weight = 1.1578947368421053D;
            this.xrTableRow63.StylePriority.UseBorders = false;
            this.xrTableRow63.StyleName = "EvenStyle";
            this.xrTableRow63.EvenStyleName = "EvenStyle";
            // 
            // xrTableCell219
            // 
            this.xrTableCell219.Name = "xrTableCell219";
            this.xrTableCell219.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell219.StylePriority.UsePadding = false;
            this.xrTableCell219.StylePriority.UseTextAlignment = false;
            this.xrTableCell219.Text = "Strength : Upper/";
            this.xrTableCell219.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell219.Weight = 0.5D;
            // 
            // vpTankTopStrengthUpper
            // 
            this.vpTankTopStrengthUpper.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf([VesselData.TcTankTopStrengthUpper] > 1E+17 or ([VesselData.TcTankTopStre" +
                    "ngthUpper]) < -(1E+17) , \'\' , [VesselData.TcTankTopStrengthUpper] )")});
            this.vpTankTopStrengthUpper.Name = "vpTankTopStrengthUpper";
            this.vpTankTopStrengthUpper.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.vpTankTopStrengthUpper.StylePriority.UsePadding = false;
            this.vpTankTopStrengthUpper.StylePriority.UseTextAlignment = false;
            this.vpTankTopStrengthUpper.Text = "[VesselData.TcTankTopStrengthUpper]";
            this.vpTankTopStrengthUpper.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.vpTankTopStrengthUpper.Weight = 0.25D;
            this.vpTankTopStrengthUpper.WordWrap = false;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell6.StylePriority.UsePadding = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "Tween";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell6.Weight = 0.25D;
            // 
            // vpTankTopStrengthTween
            // 
            this.vpTankTopStrengthTween.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf([VesselData.TcTankTopStrengthTween] > 1E+17 or ([VesselData.TcTankTopStre" +
                    "ngthTween]) < -(1E+17) , \'\' , [VesselData.TcTankTopStrengthTween] )")});
            this.vpTankTopStrengthTween.Name = "vpTankTopStrengthTween";
            this.vpTankTopStrengthTween.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.vpTankTopStrengthTween.StylePriority.UsePadding = false;
            this.vpTankTopStrengthTween.StylePriority.UseTextAlignment = false;
            this.vpTankTopStrengthTween.Text = "[VesselData.TcTankTopStrengthTween]";
            this.vpTankTopStrengthTween.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.vpTankTopStrengthTween.Weight = 0.25D;
            this.vpTankTopStrengthTween.WordWrap = false;
            // 
            // xrTableRow64
            // 
            this.xrTableRow64.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableRow64.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell222,
            this.vpHatchCoverStrength});
            this.xrTableRow64.Name = "xrTableRow64";
            this.xrTableRow64.Weight = 1.1578947368421053D;
            this.xrTableRow64.StylePriority.UseBorders = false;
            this.xrTableRow64.EvenStyleName = "VesselDataReport.EvenStyle";
            // 
            // xrTableCell222
            // 
            this.xrTableCell222.Name = "xrTableCell222";
            this.xrTableCell222.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell222.StylePriority.UsePadding = false;
            this.xrTableCell222.StylePriority.UseTextAlignment = false;
            this.xrTableCell222.Text = "H/C Strength";
            this.xrTableCell222.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell222.Weight = 0.5D;
            // 
            // vpHatchCoverStrength
            // 
            this.vpHatchCoverStrength.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf([VesselData.TcHatchCoverStrength] > 1E+17 or ([VesselData.TcHatchCoverStr" +
                    "ength]) < -(1E+17) , \'\' , [VesselData.TcHatchCoverStrength] )")});
            this.vpHatchCoverStrength.Name = "vpHatchCoverStrength";
            this.vpHatchCoverStrength.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.vpHatchCoverStrength.StylePriority.UsePadding = false;
            this.vpHatchCoverStrength.StylePriority.UseTextAlignment = false;
            this.vpHatchCoverStrength.Text = "[VesselData.TcHatchCoverStrength]";
            this.vpHatchCoverStrength.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.vpHatchCoverStrength.Weight = 0.5D;
            // 
            // xrLabel23
            // 
            this.xrLabel23.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(106F, 69F);
            this.xrLabel23.Multiline = true;
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrLabel23.SizeF = new System.Drawing.SizeF(95F, 18F);
            this.xrLabel23.StylePriority.UseFont = false;
            this.xrLabel23.StylePriority.UsePadding = false;
            this.xrLabel23.Text = "Hold && Hatch";
            this.xrLabel23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel23.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // xrLabel20
            // 
            this.xrLabel20.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(3F, 69F);
            this.xrLabel20.Multiline = true;
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(100F, 35F);
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UsePadding = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = "Tank Top";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLine4
            // 
            this.xrLine4.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(106F, 37F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(1F, 31F);
            this.xrLine4.StylePriority.UseBorders = false;
            // 
            // xrLine3
            // 
            this.xrLine3.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(3F, 37F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(108F, 1F);
            this.xrLine3.StylePriority.UseBorders = false;
            // 
            // xrLine2
            // 
            this.xrLine2.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(106F, 70F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(1F, 36F);
            this.xrLine2.StylePriority.UseBorders = false;
            // 
            // xrLabel15
            // 
            this.xrLabel15.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(106F, 33F);
            this.xrLabel15.Multiline = true;
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(108F, 35F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UsePadding = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "Owner";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable2
            // 
            this.xrTable2.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(106F, 33F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5,
            this.xrTableRow9,
            this.xrTableRow6,
            this.xrTableRow7,
            this.xrTableRow8});
            this.xrTable2.SizeF = new System.Drawing.SizeF(107F, 35F);
            this.xrTable2.StyleName = "EvenStyle";
            this.xrTable2.StylePriority.UseFont = false;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell13,
            this.vpOwner,
            this.xrTableCell38});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.StylePriority.UsePadding = false;
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.Text = "C/S";
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell13.Weight = 0.34D;
            // 
            // vpOwner
            // 
            this.vpOwner.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.vpOwner.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf([VesselData.VesselOwOwTelex] > 1E+17 or ([VesselData.VesselOwOwTelex]) <" +
                    " -(1E+17) , \' \' , IIf([VesselData.VesselOwOwEmail] > 1E+17 or ([VesselData.VesselO" +
                    "wOwEmail]) < -(1E+17) , \' \' , IIf([VesselData.VesselOwOwTel] > 1E+17 or ([Vessel" +
                    "Data.VesselOwOwTel]) < -(1E+17) , \'\' , [VesselData.VesselOwOwTel])))")});
            this.vpOwner.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.vpOwner.Name = "vpOwner";
            this.vpOwner.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.vpOwner.ProcessDuplicatesMode = DevExpress.XtraReports.UI.ProcessDuplicatesMode.Merge;
            this.vpOwner.StylePriority.UseBorders = false;
            this.vpOwner.StylePriority.UseFont = false;
            this.vpOwner.StylePriority.UsePadding = false;
            this.vpOwner.StylePriority.UseTextAlignment = false;
            this.vpOwner.Text = "SAMPLE OWNER";
            this.vpOwner.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.vpOwner.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.vpOwner.Weight = 0.64D;
            // 
            // xrTableCell38
            // 
            this.xrTableCell38.Name = "xrTableCell38";
            this.xrTableCell38.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell38.StylePriority.UsePadding = false;
            this.xrTableCell38.StylePriority.UseTextAlignment = false;
            this.xrTableCell38.Text = "Tel)";
            this.xrTableCell38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell38.Weight = 0.36D;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell25,
            this.tvDraft,
            this.xrTableCell27});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell25.StylePriority.UseFont = false;
            this.xrTableCell25.StylePriority.UsePadding = false;
            this.xrTableCell25.StylePriority.UseTextAlignment = false;
            this.xrTableCell25.Text = "Draft";
            this.xrTableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell25.Weight = 0.34D;
            // 
            // tvDraft
            // 
            this.tvDraft.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.tvDraft.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[VansenDraft] & \' / \' & [Tellico]")});
            this.tvDraft.Name = "tvDraft";
            this.tvDraft.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.tvDraft.StylePriority.UseBorders = false;
            this.tvDraft.StylePriority.UsePadding = false;
            this.tvDraft.StylePriority.UseTextAlignment = false;
            this.tvDraft.Text = "[VansenDraft] / [Tellico]";
            this.tvDraft.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.tvDraft.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TcDraft_BeforePrint);
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf([VesselData.TcDraftTop] > 1E+17 or ([VesselData.TcDraftTop]) < -(1E+17) ," +
                    " \'\' , [VesselData.TcDraftTop]) + \' / \' + IIf([VesselData.TcDraftBottom] > 1E+17" +
                    " or ([VesselData.TcDraftBottom]) < -(1E+17) , \'\' , [VesselData.TcDraftBottom])")});
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell27.StylePriority.UsePadding = false;
            this.xrTableCell27.StylePriority.UseTextAlignment = false;
            this.xrTableCell27.Text = "/";
            this.xrTableCell27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell16,
            this.vpBuilt,
            this.xrTableCell18});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell16.StylePriority.UseFont = false;
            this.xrTableCell16.StylePriority.UsePadding = false;
            this.xrTableCell16.StylePriority.UseTextAlignment = false;
            this.xrTableCell16.Text = "Built";
            this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell16.Weight = 0.34D;
            // 
            // vpBuilt
            // 
            this.vpBuilt.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.vpBuilt.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf([VesselData.Built] > 1E+17 or ([VesselData.Built]) < -(1E+17) , \'\' , [Ve" +
                    "sselData.Built] & \' \' & [VesselData.mLoa] )")});
            this.vpBuilt.Name = "vpBuilt";
            this.vpBuilt.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.vpBuilt.StylePriority.UseBorders = false;
            this.vpBuilt.StylePriority.UsePadding = false;
            this.vpBuilt.StylePriority.UseTextAlignment = false;
            this.vpBuilt.Text = "[VesselData.Built] [VesselData.mLoa]";
            this.vpBuilt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.vpBuilt.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.vpBuilt.Weight = 0.64D;
            this.vpBuilt.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TcLoa_BeforePrint);
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf([VesselData.Loa] > 1E+17 or ([VesselData.Loa]) < -(1E+17) , \'\' , [Vessel" +
                    "Data.Loa])")});
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell18.StylePriority.UsePadding = false;
            this.xrTableCell18.StylePriority.UseTextAlignment = false;
            this.xrTableCell18.Text = "Loa";
            this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell18.Weight = 0.36D;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell19,
            this.vpFlag,
            this.xrTableCell21});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell19.StylePriority.UseFont = false;
            this.xrTableCell19.StylePriority.UsePadding = false;
            this.xrTableCell19.StylePriority.UseTextAlignment = false;
            this.xrTableCell19.Text = "Flag";
            this.xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell19.Weight = 0.34D;
            // 
            // vpFlag
            // 
            this.vpFlag.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.vpFlag.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf([VesselData.FlagName_3Lang] > 1E+17 or ([VesselData.FlagName_3Lang]) <" +
                    " -(1E+17) , \'\' , [VesselData.FlagName_3Lang])")});
            this.vpFlag.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.vpFlag.Name = "vpFlag";
            this.vpFlag.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.vpFlag.StylePriority.UseBorders = false;
            this.vpFlag.StylePriority.UseFont = false;
            this.vpFlag.StylePriority.UsePadding = false;
            this.vpFlag.StylePriority.UseTextAlignment = false;
            this.vpFlag.Text = "[VesselData.FlagName_3Lang]";
            this.vpFlag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.vpFlag.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.vpFlag.Weight = 0.64D;
            this.vpFlag.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TcBeam_BeforePrint);
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf([VesselData.Breadth] > 1E+17 or ([VesselData.Breadth]) < -(1E+17) , \'\' " +
                    ", [VesselData.Breadth])")});
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell21.StylePriority.UsePadding = false;
            this.xrTableCell21.StylePriority.UseTextAlignment = false;
            this.xrTableCell21.Text = "Beam";
            this.xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell21.Weight = 0.36D;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell22,
            this.vpGeneralType,
            this.xrTableCell24});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell22.StylePriority.UseFont = false;
            this.xrTableCell22.StylePriority.UsePadding = false;
            this.xrTableCell22.StylePriority.UseTextAlignment = false;
            this.xrTableCell22.Text = "Type";
            this.xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell22.Weight = 0.34D;
            // 
            // vpGeneralType
            // 
            this.vpGeneralType.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.vpGeneralType.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf([VesselData.GeneralType] > 1E+17 or ([VesselData.GeneralType]) < -(1E+1" +
                    "7), \'\' , IIf([VesselData.GeneralType] > 1E+17 or ([VesselData.GeneralType]) < -(" +
                    "1E+17) , \' \' , [VesselData.GeneralType]) )")});
            this.vpGeneralType.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.vpGeneralType.Name = "vpGeneralType";
            this.vpGeneralType.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.vpGeneralType.StylePriority.UseBorders = false;
            this.vpGeneralType.StylePriority.UseFont = false;
            this.vpGeneralType.StylePriority.UsePadding = false;
            this.vpGeneralType.StylePriority.UseTextAlignment = false;
            this.vpGeneralType.Text = "[VesselData.GeneralType]";
            this.vpGeneralType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.vpGeneralType.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.vpGeneralType.Weight = 0.64D;
            this.vpGeneralType.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TcDepth_BeforePrint);
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf([VesselData.Depth] > 1E+17 or ([VesselData.Depth]) < -(1E+17) , \'\' , [V" +
                    "esselData.Depth])")});
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell24.StylePriority.UsePadding = false;
            this.xrTableCell24.StylePriority.UseTextAlignment = false;
            this.xrTableCell24.Text = "Depth";
            this.xrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell24.Weight = 0.36D;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(3F, 106F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(109F, 1F);
            // 
            // xrLabel14
            // 
            this.xrLabel14.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(3F, 110F);
            this.xrLabel14.Multiline = true;
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(95.5F, 17F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UsePadding = false;
            this.xrLabel14.Text = "DWT";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable1
            // 
            this.xrTable1.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(3F, 113F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2,
            this.xrTableRow3,
            this.xrTableRow4,
            this.xrTableRow10});
            this.xrTable1.SizeF = new System.Drawing.SizeF(108F, 4F);
            this.xrTable1.StylePriority.UseFont = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.vpDWT,
            this.xrTableCell3});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UsePadding = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "Summer";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell1.Weight = 0.34D;
            // 
            // vpDWT
            // 
            this.vpDWT.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf([VesselData.Dwat] > 1E+17 or ([VesselData.Dwat]) < -(1E+17) , \'\' , [Ves" +
                    "selData.Dwat]  )")});
            this.vpDWT.Name = "vpDWT";
            this.vpDWT.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.vpDWT.StylePriority.UsePadding = false;
            this.vpDWT.StylePriority.UseTextAlignment = false;
            this.vpDWT.Text = "[VesselData.DWT]";
            this.vpDWT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.vpDWT.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.vpDWT.Weight = 0.48D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell3.StylePriority.UsePadding = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = "MT";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell3.Weight = 0.52D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.vpGrain,
            this.vpGrainType});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.StylePriority.UsePadding = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.Text = "Grain";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell4.Weight = 0.34D;
            // 
            // vpGrain
            // 
            this.vpGrain.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf([VesselData.Grain] > 1E+17 or ([VesselData.Grain]) < -(1E+17) , \'\' , [V" +
                    "esselData.Grain])")});
            this.vpGrain.Name = "vpGrain";
            this.vpGrain.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.vpGrain.StylePriority.UsePadding = false;
            this.vpGrain.StylePriority.UseTextAlignment = false;
            this.vpGrain.Text = "[VesselData.Grain]";
            this.vpGrain.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.vpGrain.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.vpGrain.Weight = 0.48D;
            this.vpGrain.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TcGrain_BeforePrint);
            // 
            // vpGrainType
            // 
            this.vpGrainType.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf([VesselData.GrainCbm] > 1E+17 or ([VesselData.GrainCbm]) < -(1E+17) , " +
                    "\'\' , [VesselData.GrainCbm]  )")});
            this.vpGrainType.Name = "vpGrainType";
            this.vpGrainType.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.vpGrainType.StylePriority.UsePadding = false;
            this.vpGrainType.StylePriority.UseTextAlignment = false;
            this.vpGrainType.Text = "CBM";
            this.vpGrainType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.vpGrainType.Weight = 0.52D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.vpBale,
            this.vpBaleType});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.StylePriority.UsePadding = false;
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.Text = "Bale";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell7.Weight = 0.34D;
            // 
            // vpBale
            // 
            this.vpBale.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf([VesselData.Bale] > 1E+17 or ([VesselData.Bale]) < -(1E+17) , \'\' , [Ve" +
                    "sselData.Bale])")});
            this.vpBale.Name = "vpBale";
            this.vpBale.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.vpBale.StylePriority.UsePadding = false;
            this.vpBale.StylePriority.UseTextAlignment = false;
            this.vpBale.Text = "[VesselData.Bale]";
            this.vpBale.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.vpBale.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.vpBale.Weight = 0.48D;
            this.vpBale.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TcBale_BeforePrint);
            // 
            // vpBaleType
            // 
            this.vpBaleType.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf([VesselData.GrainCbm] > 1E+17 or ([VesselData.GrainCbm]) < -(1E+17) , " +
                    "\'\' , [VesselData.GrainCbm]  )")});
            this.vpBaleType.Name = "vpBaleType";
            this.vpBaleType.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.vpBaleType.StylePriority.UsePadding = false;
            this.vpBaleType.StylePriority.UseTextAlignment = false;
            this.vpBaleType.Text = "CBM";
            this.vpBaleType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.vpBaleType.Weight = 0.52D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.vpTPCTPIType,
            this.vpTPCTPI,
            this.xrTableCell12});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // vpTPCTPIType
            // 
            this.vpTPCTPIType.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IF([TPCTPI]=\'BAN\',\'TPC/TPI(BAN)\',\'TPC/TPI\')")});
            this.vpTPCTPIType.Name = "vpTPCTPIType";
            this.vpTPCTPIType.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.vpTPCTPIType.StylePriority.UsePadding = false;
            this.vpTPCTPIType.StylePriority.UseTextAlignment = false;
            this.vpTPCTPIType.Text = "TPC/TPI";
            this.vpTPCTPIType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.vpTPCTPIType.Weight = 0.34D;
            // 
            // vpTPCTPI
            // 
            this.vpTPCTPI.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf([TPCTPI]=\'BAN\' , [VesselData.TCTpcTpiBan], [VesselData.TCTpcTpi] )")});
            this.vpTPCTPI.Name = "vpTPCTPI";
            this.vpTPCTPI.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.vpTPCTPI.StylePriority.UsePadding = false;
            this.vpTPCTPI.StylePriority.UseTextAlignment = false;
            this.vpTPCTPI.Text = "[TCTpcTpi]";
            this.vpTPCTPI.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.vpTPCTPI.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.vpTPCTPI.Weight = 0.48D;
            this.vpTPCTPI.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.TcTpcTpi_BeforePrint);
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.NullValueText = "t/Cm";
            this.xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell12.StylePriority.UsePadding = false;
            this.xrTableCell12.StylePriority.UseTextAlignment = false;
            this.xrTableCell12.Text = "t/cm";
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell12.Weight = 0.52D;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            this.xrTableCell8,
            this.xrTableCell9});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.StylePriority.UsePadding = false;
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.Text = "MCTC";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell5.Weight = 0.34D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf([VesselData.Mctc] > 1E+17 or ([VesselData.Mctc]) < -(1E+17) , \'\' , [Ve" +
                    "sselData.Mctc])")});
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell8.StylePriority.UsePadding = false;
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.Text = "mctc";
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell8.Weight = 0.48D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrTableCell9.StylePriority.UsePadding = false;
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.Text = "mt-m";
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell9.Weight = 0.52D;
            // 
            // vpMV
            // 
            this.vpMV.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf(isnullorempty([@MV.Gubun]), [@MaiVess.VesselName], [@MV.Gubun])")});
            this.vpMV.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.vpMV.LocationFloat = new DevExpress.Utils.PointFloat(115F, 2F);
            this.vpMV.Name = "vpMV";
            this.vpMV.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.vpMV.SizeF = new System.Drawing.SizeF(76F, 15F);
            this.vpMV.StylePriority.UseFont = false;
            this.vpMV.StylePriority.UsePadding = false;
            this.vpMV.Text = "M/V";
            this.vpMV.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.vpMV.WordWrap = false;
            // 
            // vpUserName
            // 
            this.vpUserName.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "Replace( [@EditorInfo.UserName], \'/Master/\', \'\')")});
            this.vpUserName.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.vpUserName.LocationFloat = new DevExpress.Utils.PointFloat(118F, 17F);
            this.vpUserName.Name = "vpUserName";
            this.vpUserName.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.vpUserName.SizeF = new System.Drawing.SizeF(78F, 15F);
            this.vpUserName.StylePriority.UseFont = false;
            this.vpUserName.StylePriority.UsePadding = false;
            this.vpUserName.Text = "ID";
            this.vpUserName.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.vpUserName.WordWrap = false;
            // 
            // lbCallSign
            // 
            this.lbCallSign.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[VesselData.CallSign]")});
            this.lbCallSign.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.lbCallSign.LocationFloat = new DevExpress.Utils.PointFloat(137F, 18F);
            this.lbCallSign.Name = "lbCallSign";
            this.lbCallSign.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.lbCallSign.SizeF = new System.Drawing.SizeF(120F, 15F);
            this.lbCallSign.StylePriority.UseFont = false;
            this.lbCallSign.StylePriority.UsePadding = false;
            this.lbCallSign.Text = "Callsign";
            this.lbCallSign.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.lbCallSign.WordWrap = false;
            // 
            // vpIMO
            // 
            this.vpIMO.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[VesselData.VesselKrName] + IIF( [VesselData.ImoRegNo] IS NULL OR [dbo.Netpa" +
                    "s$fnTcProperty]([VesselData.ImoRegNo]) = \'\', \'\', \' / IMO \' + [dbo.Jaldevo$fnNumbe" +
                    "rFormat]([VesselData.ImoRegNo], \'U_Imo\') + IIF(DATALENGTH([dbo.Jaldevo$fnTcPropert" +
                    "y]([VesselData.ImoRegNo])) > 0, \' \', \'\'))")});
            this.vpIMO.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.vpIMO.LocationFloat = new DevExpress.Utils.PointFloat(137F, 36F);
            this.vpIMO.Name = "vpIMO";
            this.vpIMO.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.vpIMO.SizeF = new System.Drawing.SizeF(120F, 15F);
            this.vpIMO.StylePriority.UseFont = false;
            this.vpIMO.StylePriority.UsePadding = false;
            this.vpIMO.Text = "Vessel Name";
            this.vpIMO.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.vpIMO.WordWrap = false;
            // 
            // vpVesselCode
            // 
            this.vpVesselCode.LocationFloat = new DevExpress.Utils.PointFloat(151F, 10F);
            this.vpVesselCode.Name = "vpVesselCode";
            this.vpVesselCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.vpVesselCode.SizeF = new System.Drawing.SizeF(86F, 15F);
            this.vpVesselCode.StylePriority.UsePadding = false;
            this.vpVesselCode.Text = "Vessel Code";
            this.vpVesselCode.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.vpVesselCode.WordWrap = false;
            // 
            // vpHullNo
            // 
            this.vpHullNo.Bindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "IIf([VesselData.VesselKrName_ST2] = \'\' , \'\' , \'(\' + [VesselData.VesselKrName" +
                    "_ST2] + \')\')")});
            this.vpHullNo.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F);
            this.vpHullNo.LocationFloat = new DevExpress.Utils.PointFloat(154F, 32F);
            this.vpHullNo.Name = "vpHullNo";
            this.vpHullNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.vpHullNo.SizeF = new System.Drawing.SizeF(83F, 19F);
            this.vpHullNo.StylePriority.UseFont = false;
            this.vpHullNo.StylePriority.UsePadding = false;
            this.vpHullNo.Text = "Hull No";
            this.vpHullNo.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.vpHullNo.WordWrap = false;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(125F, 33F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(75F, 18F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UsePadding = false;
            this.xrLabel7.Text = "HULL No.:";
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(125F, 2F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(75F, 18F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UsePadding = false;
            this.xrLabel6.Text = "M/V : ";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(126F, 17F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(75F, 19F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UsePadding = false;
            this.xrLabel5.Text = "ID : ";
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(126F, 9F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(78F, 19F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UsePadding = false;
            this.xrLabel4.Text = "VESSEL CODE : ";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(125F, 51F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(75F, 18F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UsePadding = false;
            this.xrLabel3.Text = "IMO NO. : ";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(126F, 25F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UsePadding = false;
            this.xrLabel2.Text = "CALLSIGN : ";
            // 
            // bsVesselData
            // 
            this.bsVesselData.DataSource = typeof(Jaldevo.Tramper.Types.VesselData);
            // 
            // VesselDataReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.bsVesselData});
            this.DataSource = this.bsVesselData;
            this.Font = new DevExpress.Drawing.DXFont("Microsoft Sans Serif", 8.25F);
            this.Landscape = true;
            this.Margins = new DevExpress.Drawing.DXMargins(1F, 1F, 26F, 1F);
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.SnappingMode = DevExpress.XtraReports.UI.SnappingMode.SnapLines;
            this.Version = "20.2";
            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.VesselDataReport_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVesselData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
