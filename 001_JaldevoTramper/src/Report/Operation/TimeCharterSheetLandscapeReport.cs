/*
 * Builds a landscape DevExpress print report of a time-charter sheet from a TimeCharterVM. The
 * data constructor reads company settings, fills hidden report parameters and binds the list of
 * OPTimeCharterVM entries to the object data source. When printing, the VesselInfoSection,
 * CharterPartySection and OutPortRotationSection BeforePrint handlers pick the Normal or ECA
 * subreports by calculation type and switch sections and subreports on or off.
 * SubreportBeforePrint then gives each subreport its data source and parameters. The view model
 * and the currency rates are captured once in the constructor and shared by every handler; the
 * parameterless constructor leaves them null.
 */
#pragma warning disable IDE1006 // Naming Styles
#pragma warning disable CA1018
#pragma warning disable CA2214

namespace Jaldevo.Tramper.Report.Operation {
	using Jaldevo.App.Utility;
	using System;
	using System.Text;
	using System.Windows.Forms;
	using Jaldevo.Tramper.Types;
	using System.Collections.Generic;
	using DevExpress.XtraReports.UI;
	using Jaldevo.Tramper.ViewModel.Operation;
	using Jaldevo.Tramper.Types.Currency;

	public partial class TimeCharterSheetLandscapeReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport {
		/// <summary>
		/// These readonly settings are fixed once per instance by the data constructor; with the
		/// parameterless constructor they keep their defaults (false and null).
		/// </summary>
		private readonly bool showFullCountryName;
		private readonly bool showTimeZone;
		/// <summary>
		/// Time zone abbreviation data taken from the sheet's workbook at construction.
		/// </summary>
		private readonly TimeZoneData sheetTimeZoneData;

		/// <summary>
		/// The source of every value printed here, set only by the data constructor, which rejects
		/// null; the print handlers read it without a null check.
		/// </summary>
		private readonly TimeCharterVM timeCharterVM;

		/// <summary>
		/// 운임 환산에 사용된 통화 환율 정보가 있다면, 보고서 상단 Vessel Info 섹션 우측에 출력 :
		/// <br/>예를 들어, 
		/// <br/>-- Total (USD)... 는 USD KRW=1200 WTI=90 로 표시하고
		/// <br/>-- Total (KRW)... 는 USD KRW=1200로 표시하면 됨
		/// </summary>
		private readonly CurrencyRateData currencyRateData;

		private int otherMaxRowCount = 0;

		/// <summary>
		/// The fields from here down are the report's bands, controls, styles and parameters. They
		/// must exist once InitializeComponent has run, because the constructor uses
		/// objectDataSource1 and Parameters["pTimeZone"] straight after that call.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private TopMarginBand TopMargin;
		private BottomMarginBand BottomMargin;
		private DetailBand VesselInfoSection;
		private BindingSource bsOPTimeCharterVM;
		private BindingSource bsOPWorkbookVM;
		private XRLabel xrLabel1;
		private DetailReportBand VesselParticularSection;
		private DetailBand VesselParticularDetail;
		private DetailReportBand CharterPartySection;
		private DetailBand CharterPartyDetail;
		private DetailReportBand PortSection;
		private DetailBand PortKeepTogetherDetail;
		private DetailReportBand PortReport;
		private DetailReportBand ResultSection;
		private XRLabel lbDepartment;
		private XRLabel lbAuthor;
		private XRLabel xrLabel2;
		private XRLabel xrLabel4;
		private XRLabel xrLabel8;
		private XRLabel xrLabel3;
		private XRLabel xrLabel6;
		private XRLabel xrLabel9;
		private DetailBand PortDetail;
		private ReportHeaderBand PortHeader;
		private ReportFooterBand PortFooter;
		/// <summary>
		/// pDecimalPlace and pDecimalPercent are report parameters; the decimal place helpers at
		/// the end produce the kind of format suffix such a parameter holds, as
		/// SubreportBeforePrint passes one to the total consumption subreport.
		/// </summary>
		private DevExpress.XtraReports.Parameters.Parameter pDecimalPlace;
		private DevExpress.XtraReports.Parameters.Parameter pDecimalPercent;
		private DetailReportBand ResultReport;
		private DetailBand ResultDetail;
		private XRLabel xrLabel41;
		private XRPageInfo xrPageInfo1;
		private XRLabel xrLabel19;
		private XRLabel xlbStatus;
		private DevExpress.XtraReports.Parameters.Parameter pApproval0;
		private DevExpress.XtraReports.Parameters.Parameter pApproval1;
		private DevExpress.XtraReports.Parameters.Parameter pApproval2;
		private DevExpress.XtraReports.Parameters.Parameter pApproval3;
		private DevExpress.XtraReports.Parameters.Parameter pTimeType;
		private XRControlStyle HeaderStyle;
		private DevExpress.XtraReports.Parameters.Parameter pLastUpdatedPortItemId;
		private XRControlStyle NormalStyle;
		private XRControlStyle OddStyle;
		private XRTable xrTable6;
		private XRTableRow xrTableRow40;
		private XRTableCell xrTableCell177;
		private XRTableCell xrTableCell178;
		private XRTableCell xrTableCell179;
		private XRTableCell xrTableCell180;
		private XRTableCell xrTableCell181;
		private XRTableCell xrTableCell247;
		private XRTableRow xrTableRow41;
		private XRTableCell xrTableCell248;
		private XRTableCell tcHeadBallastBonus;
		private XRTableCell tcHeadIlohc;
		private XRTableCell tcHeadCev;
		private XRTableCell tcHeadBunker;
		private XRTableCell tcHeadTotal;
		private XRTableRow xrTableRow42;
		private XRTableCell xrTableCell255;
		private XRTableCell tcSubBallastBonus;
		private XRTableCell tcSubIlohc;
		private XRTableCell tcSubCev;
		private XRTableCell tcSubBunker;
		private XRTableCell tcSubTotal;
		private XRTableRow xrTableRow43;
		private XRTableCell xrTableCell264;
		private XRTableCell tcBallastBonus;
		private XRTableCell tcIlohc;
		private XRTableCell tcCev;
		private XRTableCell xrTableCell272;
		private XRTableCell tcTotal;
		private XRLabel xrLabel5;
		private XRLabel xrLabel14;
		private XRTable xrTable8;
		private XRTableRow xrTableRow44;
		private XRTableCell xrTableCell175;
		private XRTableCell xrTableCell176;
		private XRTableCell xrTableCell182;
		private XRTableCell xrTableCell184;
		private XRTableCell xrTableCell185;
		private XRTableCell xrTableCell186;
		private XRTableCell xrTableCell187;
		private XRTableRow xrTableRow45;
		private XRTableCell xrTableCell188;
		private XRTableCell tcHeadDailyGrossHire;
		private XRTableCell tcHeadDailyNetHire;
		private XRTableCell tcHeadAddressCommission;
		private XRTableCell xrTableCell193;
		private XRTableCell tcHeadOffHire;
		private XRTableCell tcHeadTotalNetHire;
		private XRTableRow xrTableRow46;
		private XRTableCell xrTableCell196;
		private XRTableCell tcSubDailyGrossHire;
		private XRTableCell tcSubDailyNetHire;
		private XRTableCell tcSubAddressCommission;
		private XRTableCell tcSubBrokerage;
		private XRTableCell tcSubOffHire;
		private XRTableCell tcSubTotalNetHire;
		private XRTableRow xrTableRow47;
		private XRTableCell xrTableCell204;
		private XRTableCell tcDailyGrossHire;
		private XRTableCell tcDailyNetHire;
		private XRTableCell xrTableCell219;
		private XRTableCell xrTableCell220;
		private XRTableCell xrTableCell221;
		private XRTableCell tcTotalNetHire;
		private DetailReportBand CharterPartyMultiDurationSection;
		private DetailBand CharterPartyMultiDurationDetail;
		private XRLabel xrLabel51;
		private XRLabel cpHeadPort;
		private XRLabel xrLabel50;
		private XRLabel xrLabel49;
		private XRLabel xrLabel29;
		private XRLabel xrLabel34;
		private XRLabel xrLabel27;
		private XRLabel xrLabel25;
		private XRLabel xrLabel24;
		private XRLabel xrLabel22;
		private XRLabel xrLabel39;
		private XRLabel xrLabel23;
		private XRLabel xrLabel21;
		private XRLabel xrLabel20;
		private XRLabel xrLabel16;
		private XRLabel xrLabel26;
		private XRTable xrTable10;
		private XRTableRow xrTableRow11;
		private XRTableCell xrTableCell34;
		private XRTableCell tcDailyRevenue;
		private XRTableRow xrTableRow12;
		private XRTableCell xrTableCell44;
		private XRTableCell tcDailyExpense;
		private XRTableRow xrTableRow37;
		private XRTableCell xrTableCell53;
		private XRTableCell tcDailyProfit;
		private XRTableRow xrTableRow48;
		private XRTableCell xrTableCell55;
		private XRTableCell tcCharterBase;
		private XRTableRow xrTableRow49;
		private XRTableCell xrTableCell57;
		private XRTableCell tcRevenue;
		private XRTableRow xrTableRow50;
		private XRTableCell xrTableCell59;
		private XRTableCell tcOperationExpense;
		private XRTableRow xrTableRow51;
		private XRTableCell xrTableCell61;
		private XRTableCell tcOperationProfit;
		private XRTableRow xrTableRow52;
		private XRTableCell xrTableCell63;
		private XRTableCell tcTotalHire;
		private XRTableRow xrTableRow53;
		private XRTableCell xrTableCell65;
		private XRTableCell tcTotalExpense;
		private XRTableRow xrTableRow55;
		private XRTableCell xrTableCell67;
		private XRTableCell xrTableCell83;
		private XRLabel xrLabel40;
		private XRTable xrtOtherIncome;
		private XRTableRow xrtOtherRow;
		private XRTableCell xrTableCell90;
		private XRTableCell xrTableCell91;
		private XRTable xrtOtherIncome2;
		private XRTableRow xrTableRow58;
		private XRTableCell xrTableCell164;
		private XRTableCell xrTableCell165;
		private XRTable xrtOtherExpense;
		private XRTableRow xrTableRow56;
		private XRTableCell xrTableCell166;
		private XRTableCell xrTableCell167;
		private XRTable xrtOtherExpense2;
		private XRTableRow xrTableRow57;
		private XRTableCell xrTableCell168;
		private XRTableCell xrTableCell169;
		private XRLabel xrLabel52;
		private XRLabel xrLabel53;
		private ReportFooterBand CharterPartyMultiDurationHeader;
		private XRLabel HeadCpMultiDurationFixItemHeader;
		private XRLabel SubCpMultiDurationHeader;
		private XRLabel SubCpMultiDurationBrkgHeader;
		private XRLabel SubCpMultiDurationAddCommHeader;
		private XRLabel SubCpMultiDurationDailyHireHeader;
		private XRLabel SubCpMultiDurationValueHeader;
		private XRLabel SubCpMultiDurationIndexHeader;
		private XRLabel SubCpMultiDurationGrossHireHeader;
		private XRLabel HeadCpMultiDurationGrossHireHeader;
		private XRLabel HeadCpMultiDurationHeader;
		private XRLabel HeadCpMultiDurationIndexHeader;
		private XRLabel HeadCpMultiDurationValueHeader;
		private XRLabel HeadCpMultiDurationDailyHireHeader;
		private XRLabel HeadCpMultiDurationAddCommHeader;
		private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;
		private ReportFooterBand CharterPartyMultiDurationFooter;
		private XRLine HeadCpMultiDurationBottomLine;
		private XRLabel xrLabel13;
		private XRTable xrTable7;
		private XRTableRow xrTableRow17;
		private XRTableCell xrTableCell109;
		private XRTableCell xrTableCell110;
		private XRTableCell xrTableCell111;
		private XRTableCell xrTableCell112;
		private XRTableCell xrTableCell113;
		private XRTableCell xrTableCell114;
		private XRTableCell xrTableCell76;
		private XRTableCell xrTableCell115;
		private XRTableCell xrTableCell116;
		private XRLabel PortSummary;
		private XRTable xrTable9;
		private XRTableRow xrTableRow19;
		private XRTableCell xrTableCell127;
		private XRTableCell xrTableCell128;
		private XRTableCell xrTableCell129;
		private XRTableCell xrTableCell130;
		private XRTableCell xrTableCell131;
		private XRTableCell xrTableCell132;
		private XRTableCell xrTableCell133;
		private XRTableCell xrTableCell134;
		private XRTableCell xrTableCell78;
		private XRTableCell xrTableCell135;
		private XRTableCell xrTableCell136;
		private XRLine SubCpMultiDurationBottomLine;
		private DevExpress.XtraReports.Parameters.Parameter pIsHeadCpDateTimeFix;
		private XRTable xrTable1;
		private XRTableRow xrTableRow18;
		private XRTableCell xrTableCell117;
		private XRTableCell tcPortName1;
		private XRTableCell xrTableCell119;
		private XRTableCell xrTableCell120;
		private XRTableCell tcWeatherFactor;
		private XRTableCell xrTableCell122;
		private XRTableCell xrTableCell123;
		private XRTableCell xrTableCell124;
		private XRTableCell xrTableCell77;
		private XRTableCell xrTableCell125;
		private XRTableCell xrTableCell126;
		private XRLabel SubCpMultiDurationFixItemHeader;
		private XRLabel xrLabel7;
		private XRLabel xrLabel66;
		private XRLabel xrLabel80;
		private XRLabel xrLabel81;
		private XRTable xtVesselInfo;
		private XRTableRow xrTableRow1;
		private XRTableCell xrTableCell1;
		private XRTableCell xrTableCell2;
		private XRTableCell xrTableCell3;
		private XRTableRow xrTableRow2;
		private XRTableCell xrTableCell4;
		private XRTableCell xrTableCell5;
		private XRTableCell xrTableCell6;
		private XRLabel xrLabel83;
		private XRTable xrTable2;
		private XRTableRow xrTableRow14;
		private XRTableCell xrTableCell82;
		private XRTableCell xrTableCell84;
		private XRTableCell xrTableCell85;
		private XRTableRow xrTableRow15;
		private XRTableCell xrTableCell86;
		private XRTableCell xrTableCell87;
		private XRTableCell xrTableCell88;
		private XRTable xrTable3;
		private XRTableRow xrTableRow13;
		private XRTableCell xrTableCell74;
		private XRTableCell xrTableCell68;
		private XRTableCell xrTableCell69;
		private XRTableCell xrTableCell70;
		private XRTableCell xrTableCell71;
		private XRTableRow xrTableRow54;
		private XRTableCell xrTableCell75;
		private XRTableCell xrTableCell72;
		private XRTableCell xrTableCell73;
		private XRTableCell xrTableCell89;
		private XRTableCell xrTableCell92;
		private DevExpress.XtraReports.Parameters.Parameter pDepartment;
		private DevExpress.XtraReports.Parameters.Parameter pName;
		private DevExpress.XtraReports.Parameters.Parameter pSpace1;
		private XRTableCell xrTableCell94;
		private XRTableCell xrTableCell93;
		private DevExpress.XtraReports.Parameters.Parameter pIsSubCpDateTimeFix;
		private DevExpress.XtraReports.Parameters.Parameter pHeadCpTimeZoneString;
		private DevExpress.XtraReports.Parameters.Parameter pSubCpTimeZoneString;
		private XRLabel HeadCpMultiDurationTitle;
		private XRLabel HeadCpMultiDurationSummary;
		private XRLabel SubCpMultiDurationTitle;
		private XRLabel SubCpMultiDurationSummary;
		private XRLabel xrLabel17;
		private DetailReportBand OutTotalSection;
		private DetailBand OutTotalDetail;
		private XRLabel xrLabel18;
		private DetailReportBand OutPortRotationSection;
		private DetailBand OutPortRotationDetail;
		private XRLabel xrLabel28;
		private XRTable xrTable4;
		private XRTableRow xrTableRow16;
		private XRTableCell xrTableCell95;
		private XRTableCell xrTableCell96;
		private XRTableCell xrTableCell97;
		private XRTableRow xrTableRow20;
		private XRTableCell xrTableCell100;
		private XRTableCell tcDelivery;
		private XRTableCell tcDeliveryTime;
		private XRTableRow xrTableRow21;
		private XRTableCell xrTableCell105;
		private XRTableCell tcRedelivery;
		private XRTableCell tcRedeliveryTime;
		private DetailReportBand OutPortRotationReport;
		private DetailBand OutPortRotationDetail2;
		private ReportHeaderBand OutPortRotationHeader;
		private GroupFooterBand OutPortRotationFooter;
		private XRLabel xrLabel30;
		private XRLabel xrLabel31;
		private XRLabel xrLabel36;
		private XRTable xrTable5;
		private XRTableRow xrTableRow38;
		private XRTableCell xrTableCell212;
		private XRTableCell xrTableCell213;
		private XRTableCell xrTableCell214;
		private XRTableCell xrTableCell215;
		private XRTableCell xrTableCell216;
		private XRTableCell xrTableCell217;
		private XRTableCell xrTableCell218;
		private XRTableCell xrTableCell107;
		private XRTableCell xrTableCell108;
		private XRTableCell xrTableCell118;
		private XRTableCell xrTableCell137;
		private XRTableCell xrTableCell223;
		private XRTable xrTable11;
		private XRTableRow xrTableRow39;
		private XRTableCell xrTableCell224;
		private XRTableCell xrTableCell225;
		private XRTableCell xrTableCell226;
		private XRTableCell xrTableCell227;
		private XRTableCell tcTCOutWeatherFactor;
		private XRTableCell xrTableCell229;
		private XRTableCell xrTableCell230;
		private XRTableCell xrTableCell231;
		private XRTableCell xrTableCell232;
		private XRTableCell xrTableCell233;
		private XRTableCell xrTableCell234;
		private XRTableCell xrTableCell235;
		private XRTable xrTable12;
		private XRTableRow xrTableRow22;
		private XRTableCell xrTableCell236;
		private XRTableCell xrTableCell237;
		private XRTableCell xrTableCell238;
		private XRTableCell xrTableCell239;
		private XRTableCell xrTableCell240;
		private XRTableCell xrTableCell241;
		private XRTableCell xrTableCell242;
		private XRTableCell xrTableCell243;
		private XRTableCell xrTableCell244;
		private XRTableCell xrTableCell245;
		private XRTableCell xrTableCell246;
		private XRTableCell xrTableCell278;
		/// <summary>
		/// Filled by the data constructor with the current date-time zone's long name followed by
		/// its long offset, so the sheet shows the zone its print time refers to.
		/// </summary>
		private DevExpress.XtraReports.Parameters.Parameter pTimeZone;
		private DevExpress.XtraReports.Parameters.Parameter pLastUpdatedOutPortItemId;
		private XRTable xrTable13;
		private XRTableRow xrTableRow23;
		private XRTableCell xrTableCell98;
		private XRTableRow xrTableRow25;
		private XRTableCell xrTableCell99;
		private XRTableRow xrTableRow24;
		private XRTableCell xrTableCell101;
		private XRTable xrTable14;
		private XRTableRow xrTableRow26;
		private XRTableCell xrTableCell102;
		private XRTableRow xrTableRow27;
		private XRTableCell xrTableCell103;
		private XRTableCell xrTableCell104;
		private XRTableCell xrTableCell106;
		private XRTableRow xrTableRow28;
		private XRTableCell xrTableCell138;
		private XRTableCell xrTableCell139;
		private XRTableCell xrTableCell140;
		private DevExpress.XtraReports.Parameters.Parameter pSpace2;
		private DevExpress.XtraReports.Parameters.Parameter pShowOutPortRotation;
		private XRTable xrTable16;
		private XRTableRow xrTableRow32;
		private XRTableCell xrTableCell39;
		private XRTableCell xrTableCell49;
		private XRTableCell xrTableCell54;
		private XRTableCell xrTableCell56;
		private XRTableCell xrTableCell58;
		private XRTable xrTable17;
		private XRTableRow xrTableRow33;
		private XRTableCell xrTableCell60;
		private XRTableCell xrTableCell62;
		private XRTableCell xrTableCell64;
		private XRTableCell xrTableCell66;
		private XRTableCell xrTableCell121;
		private XRTableCell xrTableCell152;
		private XRTable tableHeadCpMultiDuration;
		private XRTableRow xrTableRow34;
		private XRTableCell xrTableCell153;
		private XRTableCell xrTableCell154;
		private XRTableCell xrTableCell155;
		private XRTableCell xrTableCell156;
		private XRTableCell xrTableCell157;
		private XRTableCell xrTableCell158;
		private XRTable tableSubCpMultiDuration;
		private XRTableRow xrTableRow35;
		private XRTableCell xrTableCell159;
		private XRTableCell xrTableCell160;
		private XRTableCell xrTableCell161;
		private XRTableCell xrTableCell162;
		private XRTableCell xrTableCell163;
		private XRTableCell xrTableCell170;
		private XRTableCell xrTableCell171;
		private XRTable xrTable18;
		private XRTableRow xrTableRow36;
		private XRTableCell xrTableCell172;
		private XRTableCell xrTableCell173;
		private DetailBand ResultKeepTogetherDetail;
		private DetailReportBand OtherSection;
		private DetailBand OtherKeepTogetherDetail;
		private DetailReportBand OtherReport;
		private DetailBand OtherDetail;
		private ReportFooterBand OhterFooter;
		private XRLine xrLine5;
		private XRLine xrLine9;
		private XRLine xrLine10;
		private XRLine xrLine11;
		private DetailReportBand ProfitSection;
		private DetailBand ProfitDetail;
		private XRTable xrTable19;
		private XRTableRow xrTableRow59;
		private XRTableCell xrTableCell174;
		private XRTable xrTable20;
		private XRTableRow xrTableRow60;
		private XRTableCell xrTableCell189;
		private XRTableCell xrTableCell183;
		private XRTableCell xrTableCell190;
		/// <summary>
		/// Of these six subreports, srNormalMain/srNormalSub and srEcaMain/srEcaSub are the two
		/// calculation-type pairs chosen at print time. srBunkerExpense and srTotalConsumption have
		/// their ReportSource built anew in SubreportBeforePrint each time they print.
		/// </summary>
		private XRSubreport srNormalMain;
		private XRSubreport srNormalSub;
		private XRSubreport srEcaSub;
		private XRSubreport srEcaMain;
		private XRSubreport srBunkerExpense;
		private XRSubreport srTotalConsumption;

		/// <summary>
		/// The parameterless constructor only builds the layout; the view model stays null, so the
		/// print handlers would fail on it. GetDecimalPlaceString() returns an empty string in that
		/// state.
		/// </summary>
		public TimeCharterSheetLandscapeReport() {
			InitializeComponent();
		}

		/// <summary>
		/// Computed on each read through AppUtils.GetName rather than stored.
		/// </summary>
		public string Name => AppUtils.GetName(this);

		/// <summary>
		/// All configuration reads happen before the null check on the view model, since they don't
		/// depend on it.
		/// </summary>
		public TimeCharterSheetLandscapeReport(TimeCharterVM _timeCharterVM) {
			InitializeComponent();
			// Company Setting에 timeZone 설정이 False 이면 timeZoneString 출력하지 않게 처리
			this.showTimeZone = ConfigUtil.ShowTimeZone();
			// The designer declares no pShowTimeZone, so it is added here before its value is set.
			this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "pShowTimeZone", Type = typeof(bool), Visible = false });
			// The parameter is hidden, so the value comes only from the company setting and the
			// user is never prompted for it.
			this.Parameters["pShowTimeZone"].Value = this.showTimeZone;

			// ConfigUtil.ShowFullCountryName()에 따라서 Long Name 또는 Short Name 보이게 처리
			this.showFullCountryName = ConfigUtil.ShowFullCountryName();

			// The argument is checked here, before any member of the view model is read below.
			this.timeCharterVM = _timeCharterVM ?? throw new ArgumentNullException(nameof(_timeCharterVM));
			// Built once from the VM's rate list and reused for both the revenue and the expense
			// currency texts given to the subreports.
			this.currencyRateData = _timeCharterVM.CurrencyRateDataList.MakeCurrencyRateData();
			// Each entry of OPTimeCharterVM_List becomes one data row of this report.
			this.objectDataSource1.DataSource = this.timeCharterVM.OPTimeCharterVM_List;

			// 보고서 작성 시각(생성 시각)을 보여주기 위해 현재 일시 Time Zone을 가지고 옴
			var value = this.timeCharterVM.CurrentDateTimeTimeZoneString;
			// The value is the zone's LongName, one space, then the offset string converted by
			// PlatformServices.NameToOffsetLong.
			this.Parameters["pTimeZone"].Value = value.LongName + " " + Jaldevo.App.Misc.PlatformServices.NameToOffsetLong(value.OffsetString) ?? "";

			// Read from the single OPTimeCharterVM's workbook, not from the list entries.
			this.sheetTimeZoneData = _timeCharterVM.OPTimeCharterVM.OPWorkbookVM.TZAbbreviationData;
		}

        /// <summary>
        /// Runs each time the vessel info detail band is about to print and fixes the layout for
        /// the rest of the sheet.
        /// </summary>
        private void VesselInfoSection_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
			DetailBand section = (sender as DetailBand);
			if (section == null) return;

			// All seven sections are reset to PrintAtBottom false on every pass, so a value set on
			// an earlier print or preview does not carry over.
			new List<DetailReportBand> {
				this.VesselParticularSection,
				this.CharterPartySection,
				this.PortSection,
				this.ResultSection,
				this.OutTotalSection,
				this.OutPortRotationSection,
				this.OtherSection
			}.ForEach(x => x.PrintAtBottom = false);

			// Result Section의 경우 Kill 처리
			if (!timeCharterVM.ResultItemVMList.CheckExistFixItem()) {
				// ResultSection is the only section that can be switched back to PrintAtBottom
				// true, and only when its result list has no fixed item.
				ResultSection.PrintAtBottom = true;
			}

			// Uses the calculation type of the first entry in OPTimeCharterVM_List, so the list
			// must hold at least one entry. Any value other than ECA takes the Normal branch,
			// because default shares its case.
			switch (this.timeCharterVM.OPTimeCharterVM_List[0].OPVoyageVM.CalculateType) {
				default:
				case CalculateType.Normal:
					section.SubreportControl(this.srNormalMain);
					// The matching second subreport is put into ResultSection here at print time,
					// so which one prints there depends on the calculation type.
					this.ResultSection.Controls.Add(srNormalSub);

					// In the Normal case the total consumption subreport is always hidden.
					srTotalConsumption.Visible = false;
					break;
				case CalculateType.ECA:
					section.SubreportControl(this.srEcaMain);
					this.ResultSection.Controls.Add(this.srEcaSub);

					// ECA sheets never show ProfitSection; the total consumption subreport is
					// hidden only when the consumption summary list has no fixed item.
					ProfitSection.Visible = false;

					if (!timeCharterVM.ConsumptionSummaryVMList.CheckExistFixItem()) {
						srTotalConsumption.Visible = false;
					}
					break;
			}

			// Check Bunker Expense Exists
			if (!timeCharterVM.BunkerExpenseVM.OTSBunker.CheckOTSBunkerExistsConvertFixItemList()) {
				srBunkerExpense.Visible = false;
			}
		}
		/// <summary>
		/// Shared BeforePrint handler for the subreports, switching on the control's Name. Any
		/// subreport not listed, such as srNormalSub and srEcaSub, falls to default and gets
		/// nothing. Renaming a subreport in the designer therefore silently skips its setup.
		/// </summary>
		private void SubreportBeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
			var currentSubreport = (sender as XRSubreport);
			if (currentSubreport == null) return;

			switch (currentSubreport.Name) {
				case "srNormalMain":
					// The second subreport is set up while the main one prints, so its sheet data,
					// rows and currency texts are in place when it renders later in ResultSection.
					// pSheetData gets the single sheet VM, while its data source is the whole
					// list.
					srNormalSub.ReportSource.Parameters["pSheetData"].Value = this.timeCharterVM.OPTimeCharterVM;
					// Each statistics VM is pointed back at the entry that owns it before the list
					// is bound, so statistics printed in a row refer to that row's entry.
					foreach (var subVM in this.timeCharterVM.OPTimeCharterVM_List) {
						subVM.OPTimeCharterStatisticsVM.OPTimeCharterVM = subVM;
					}
					srNormalSub.ReportSource.DataSource = this.timeCharterVM.OPTimeCharterVM_List;
					// Both currency texts are built from the rates captured in the constructor, so
					// every subreport shows the same rates.
					srNormalSub.ReportSource.Parameters["pCurrencyTextRevenue"].Value = this.timeCharterVM.OPTimeCharterVM.GetCurrencyTextRevenue(this.currencyRateData);
					srNormalSub.ReportSource.Parameters["pCurrencyTextExpense"].Value = this.timeCharterVM.OPTimeCharterVM.GetCurrencyTextExpense(this.currencyRateData);

					// Passes the sheet's voyage calculation type to the subreport as a parameter.
					srNormalSub.ReportSource.Parameters["pVoyageCalcType"].Value = this.timeCharterVM.OPTimeCharterVM.VoyageCalcType;
					break;
				case "srEcaMain":
					// Same setup as the Normal case, applied to the ECA subreport.
					srEcaSub.ReportSource.Parameters["pSheetData"].Value = this.timeCharterVM.OPTimeCharterVM;
					foreach (var subVM in this.timeCharterVM.OPTimeCharterVM_List) {
						subVM.OPTimeCharterStatisticsVM.OPTimeCharterVM = subVM;
					}
					srEcaSub.ReportSource.DataSource = this.timeCharterVM.OPTimeCharterVM_List;
					srEcaSub.ReportSource.Parameters["pCurrencyTextRevenue"].Value = this.timeCharterVM.OPTimeCharterVM.GetCurrencyTextRevenue(this.currencyRateData);
					srEcaSub.ReportSource.Parameters["pCurrencyTextExpense"].Value = this.timeCharterVM.OPTimeCharterVM.GetCurrencyTextExpense(this.currencyRateData);

					srEcaSub.ReportSource.Parameters["pVoyageCalcType"].Value = this.timeCharterVM.OPTimeCharterVM.VoyageCalcType;
					break;
				case "srBunkerExpense":
					// A new BunkerExpenseReport is created for the sheet VM each time this
					// subreport prints.
					this.srBunkerExpense.ReportSource = new BunkerExpenseReport(this.timeCharterVM.OPTimeCharterVM, false);
					break;
				case "srTotalConsumption":
					this.srTotalConsumption.ReportSource = new TotalConsumptionReport(this.timeCharterVM.OPTimeCharterVM);
					// The decimal suffix comes from the workbook's display decimal places, for
					// example 2 gives ".00".
					this.srTotalConsumption.ReportSource.Parameters["pDecimalPlace"].Value = this.GetDecimalPlaceString();
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Selects the main subreport from the single sheet VM's calculation type; anything other
		/// than ECA is handled as Normal.
		/// </summary>
		private void CharterPartySection_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
			DetailBand section = (sender as DetailBand);
			if (section == null) return;

			switch (this.timeCharterVM.OPTimeCharterVM.OPVoyageVM.CalculateType) {
				default:
				case CalculateType.Normal:
					section.SubreportControl(this.srNormalMain);
					break;
				case CalculateType.ECA:
					section.SubreportControl(this.srEcaMain);
					break;
			}
		}
		/// <summary>
		/// Same selection as CharterPartySection_BeforePrint, made when the out port rotation band
		/// prints.
		/// </summary>
		private void OutPortRotationSection_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
			DetailBand section = (sender as DetailBand);
			if (section == null) return;

			switch (this.timeCharterVM.OPTimeCharterVM.OPVoyageVM.CalculateType) {
				default:
				case CalculateType.Normal:
					section.SubreportControl(this.srNormalMain);
					break;
				case CalculateType.ECA:
					section.SubreportControl(this.srEcaMain);
					break;
			}
		}

		/// <summary>
		/// Opens the print dialog for this report.
		/// </summary>
		public void Print() {
			this.PrintDialog();
		}

		/// <summary>
		/// Opens the print preview for this report.
		/// </summary>
		public void Prnview() {
			this.ShowPreview();
		}

		#region Decimal Place

		/// <summary>
		/// Before the parameter request panel is shown, every parameter whose name ends in "Str" is
		/// hidden, so the user is never asked for those values.
		/// </summary>
		private void PortReport_ParametersRequestBeforeShow(object sender, DevExpress.XtraReports.Parameters.ParametersRequestEventArgs e) {
			foreach (var c in e.Parameters) {
				if (c.Name.EndsWith("Str")) {
					c.Visible = false;
				}
			}
		}

		/// <summary>
		/// Builds a format suffix with a leading dot and one zero per decimal place. For example, 3
		/// gives ".000". For 0 or a negative count the loop never runs and the result is an empty
		/// string.
		/// </summary>
		string GetDecimalPlaceString(int DecimalPlace) {
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < DecimalPlace; i++) {
				if (i == 0) {
					sb.Append(".");
				}
				sb.Append("0");
			}
			return sb.ToString();
		}
		/// <summary>
		/// Returns an empty string when no view model was given, which is the case after the
		/// parameterless constructor. Otherwise it uses the display decimal places reached through
		/// the sheet VM's workbook and voyage.
		/// </summary>
		string GetDecimalPlaceString() {
			if (this.timeCharterVM != null) {
				return GetDecimalPlaceString(this.timeCharterVM.OPTimeCharterVM.OPWorkbookVM.OPVoyageVM.WSVoyageVM.DisplayDecimalPlace);
			}

			return "";
		}
		#endregion
	}
}
