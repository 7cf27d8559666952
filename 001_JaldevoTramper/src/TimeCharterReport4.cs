/*
 * Builds a DevExpress report for a time charter estimate from a TimeCharterVM view model handed to
 * the constructor. The constructor sets the default jump page and runs InitializeComponent. It
 * then stores the view model, binds it to primaryDataSource, copies two report options and works
 * out the company name for the sheet heading. It writes that heading into Label89, then calls
 * SetupSubReports and BindParameters, in that order. BindParameters reads the stored view model
 * and fills four report parameters: two flags for delivery and redelivery dates whose DateTimeKind
 * is Unspecified, and two formatted UTC offsets taken from the delivery and redelivery ports.
 */
using DevExpress.Charts.Model;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Core;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using System;
using System.ComponentModel;
using Util;


/// <summary>
/// Time Charter Estimates のレポート
/// </summary>
public partial class TimeCharterReport4 : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport
{
	/// <summary>
	/// Both flags, this one and showTotals below, are copied from OptionManager.ReportOptions once,
	/// during construction. If the option changes after a report instance exists, that instance
	/// keeps the old values.
	/// </summary>
	private bool showVesselDetails;
	private bool showTotals;
	/// <summary>
	/// Holds the view model passed to the constructor. BindParameters reads the charter's delivery
	/// and redelivery through this field, so the field must be assigned before that method is
	/// called.
	/// </summary>
	private Jaldevo.Tramper.ViewModel.Estimation.TimeCharterVM timeCharterVm;

	private int pageIndex;
	private int sheetPage;    // プレビュー時にジャンプするページ番号 (1～)
	private string company;    // シート見出しに表示する社名 (上書きしたいとき)

	private System.ComponentModel.IContainer components;

	#region ｺﾝﾎﾟｰﾈﾝﾄﾃﾞｻﾞｲﾅ
	/// <summary>
	/// These are the report's bands, controls, data sources and parameters. The code here uses only
	/// primaryDataSource, Label89 and Parameter13 to Parameter16. The rest are identified only by
	/// their sequential names and types.
	/// </summary>
	private DevExpress.XtraReports.UI.TopMarginBand topMarginBand;
	private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand;
	private DevExpress.XtraReports.UI.DetailBand	Detail;
	/// <summary>
	/// Gets the view model as its DataSource in the constructor. The field has no initializer, so
	/// it must be non-null by the time that assignment runs, which is after InitializeComponent.
	/// </summary>
	private DevExpress.DataAccess.ObjectBinding.ObjectDataSource primaryDataSource;
	private DevExpress.DataAccess.ObjectBinding.ObjectDataSource secondaryDataSource;
	private DevExpress.XtraReports.UI.XRLabel Label1;
	private DevExpress.XtraReports.UI.XRLabel Label2;
	private DevExpress.XtraReports.UI.XRLabel Label3;
	private DevExpress.XtraReports.UI.XRLabel Label4;
	private DevExpress.XtraReports.UI.XRLabel Label5;
	private DevExpress.XtraReports.UI.XRPageInfo pageInfo;
	private DevExpress.XtraReports.UI.XRLabel Label6;
	private DevExpress.XtraReports.UI.XRLabel Label7;
	private DevExpress.XtraReports.UI.XRLabel Label8;
	private DevExpress.XtraReports.UI.XRLabel Label9;
	private DevExpress.XtraReports.UI.XRLabel Label10;
	private DevExpress.XtraReports.UI.XRLabel Label11;
	private DevExpress.XtraReports.UI.XRLabel Label12;
	private DevExpress.XtraReports.UI.XRLabel Label13;
	private DevExpress.XtraReports.UI.XRLabel Label14;
	private DevExpress.XtraReports.UI.XRTable Table1;
	private DevExpress.XtraReports.UI.XRTableRow Table1Row1;
	private DevExpress.XtraReports.UI.XRTableCell Table1Row1Cell1;
	private DevExpress.XtraReports.UI.XRTableCell Table1Row1Cell2;
	private DevExpress.XtraReports.UI.XRTableCell Table1Row1Cell3;
	private DevExpress.XtraReports.UI.XRTableRow Table1Row2;
	private DevExpress.XtraReports.UI.XRTableCell Table1Row2Cell1;
	private DevExpress.XtraReports.UI.XRTableCell Table1Row2Cell2;
	private DevExpress.XtraReports.UI.XRTableCell Table1Row2Cell3;
	private DevExpress.XtraReports.UI.XRTable Table2;
	private DevExpress.XtraReports.UI.XRTableRow Table2Row1;
	private DevExpress.XtraReports.UI.XRTableCell Table2Row1Cell1;
	private DevExpress.XtraReports.UI.XRTableCell Table2Row1Cell2;
	private DevExpress.XtraReports.UI.XRTableCell Table2Row1Cell3;
	private DevExpress.XtraReports.UI.XRTableCell Table2Row1Cell4;
	private DevExpress.XtraReports.UI.XRTableCell Table2Row1Cell5;
	private DevExpress.XtraReports.UI.XRTableRow Table2Row2;
	private DevExpress.XtraReports.UI.XRTableCell Table2Row2Cell1;
	private DevExpress.XtraReports.UI.XRTableCell Table2Row2Cell2;
	private DevExpress.XtraReports.UI.XRTableCell Table2Row2Cell3;
	private DevExpress.XtraReports.UI.XRTableCell Table2Row2Cell4;
	private DevExpress.XtraReports.UI.XRTableCell Table2Row2Cell5;
	private DevExpress.XtraReports.UI.XRTable Table3;
	private DevExpress.XtraReports.UI.XRTableRow Table3Row1;
	private DevExpress.XtraReports.UI.XRTableCell Table3Row1Cell1;
	private DevExpress.XtraReports.UI.XRTableCell Table3Row1Cell2;
	private DevExpress.XtraReports.UI.XRTableCell Table3Row1Cell3;
	private DevExpress.XtraReports.UI.XRTableCell Table3Row1Cell4;
	private DevExpress.XtraReports.UI.XRTableCell Table3Row1Cell5;
	private DevExpress.XtraReports.UI.XRTableRow Table3Row2;
	private DevExpress.XtraReports.UI.XRTableCell Table3Row2Cell1;
	private DevExpress.XtraReports.UI.XRTableCell Table3Row2Cell2;
	private DevExpress.XtraReports.UI.XRTableCell Table3Row2Cell3;
	private DevExpress.XtraReports.UI.XRTableCell Table3Row2Cell4;
	private DevExpress.XtraReports.UI.XRTableCell Table3Row2Cell5;
	private DevExpress.XtraReports.UI.XRTable Table4;
	private DevExpress.XtraReports.UI.XRTableRow Table4Row1;
	private DevExpress.XtraReports.UI.XRTableCell Table4Row1Cell1;
	private DevExpress.XtraReports.UI.XRTableCell Table4Row1Cell2;
	private DevExpress.XtraReports.UI.XRTableCell Table4Row1Cell3;
	private DevExpress.XtraReports.UI.XRTableCell Table4Row1Cell4;
	private DevExpress.XtraReports.UI.XRTableRow Table4Row2;
	private DevExpress.XtraReports.UI.XRTableCell Table4Row2Cell1;
	private DevExpress.XtraReports.UI.XRTableCell Table4Row2Cell2;
	private DevExpress.XtraReports.UI.XRTableCell Table4Row2Cell3;
	private DevExpress.XtraReports.UI.XRTableCell Table4Row2Cell4;
	private DevExpress.XtraReports.UI.XRTable Table5;
	private DevExpress.XtraReports.UI.XRTableRow Table5Row1;
	private DevExpress.XtraReports.UI.XRTableCell Table5Row1Cell1;
	private DevExpress.XtraReports.UI.XRTableCell Table5Row1Cell2;
	private DevExpress.XtraReports.UI.XRTableCell Table5Row1Cell3;
	private DevExpress.XtraReports.UI.XRTableCell Table5Row1Cell4;
	private DevExpress.XtraReports.UI.XRTableRow Table5Row2;
	private DevExpress.XtraReports.UI.XRTableCell Table5Row2Cell1;
	private DevExpress.XtraReports.UI.XRTableCell Table5Row2Cell2;
	private DevExpress.XtraReports.UI.XRTableCell Table5Row2Cell3;
	private DevExpress.XtraReports.UI.XRTableCell Table5Row2Cell4;
	private DevExpress.XtraReports.UI.XRTable Table6;
	private DevExpress.XtraReports.UI.XRTableRow Table6Row1;
	private DevExpress.XtraReports.UI.XRTableCell Table6Row1Cell1;
	private DevExpress.XtraReports.UI.XRTableCell Table6Row1Cell2;
	private DevExpress.XtraReports.UI.XRTableCell Table6Row1Cell3;
	private DevExpress.XtraReports.UI.XRTableRow Table6Row2;
	private DevExpress.XtraReports.UI.XRTableCell Table6Row2Cell1;
	private DevExpress.XtraReports.UI.XRTableCell Table6Row2Cell2;
	private DevExpress.XtraReports.UI.XRTableCell Table6Row2Cell3;
	private DevExpress.XtraReports.UI.XRLabel Label15;
	private DevExpress.XtraReports.UI.XRLabel Label16;
	private DevExpress.XtraReports.UI.XRLabel Label17;
	private DevExpress.XtraReports.UI.XRLabel Label18;
	private DevExpress.XtraReports.UI.XRLabel Label19;
	private DevExpress.XtraReports.UI.XRLabel Label20;
	private DevExpress.XtraReports.UI.XRLabel Label21;
	private DevExpress.XtraReports.UI.XRLabel Label22;
	private DevExpress.XtraReports.UI.XRLabel Label23;
	private DevExpress.XtraReports.UI.XRLabel Label24;
	private DevExpress.XtraReports.UI.XRLabel Label25;
	private DevExpress.XtraReports.UI.XRLabel Label26;
	private DevExpress.XtraReports.UI.XRLabel Label27;
	private DevExpress.XtraReports.UI.XRLabel Label28;
	private DevExpress.XtraReports.UI.XRLabel Label29;
	private DevExpress.XtraReports.UI.XRLabel Label30;
	private DevExpress.XtraReports.UI.XRLabel Label31;
	private DevExpress.XtraReports.UI.XRLabel Label32;
	private DevExpress.XtraReports.UI.XRLabel Label33;
	private DevExpress.XtraReports.UI.XRLabel Label34;
	private DevExpress.XtraReports.UI.XRLabel Label35;
	private DevExpress.XtraReports.UI.XRLabel Label36;
	private DevExpress.XtraReports.UI.XRLabel Label37;
	private DevExpress.XtraReports.UI.XRLabel Label38;
	private DevExpress.XtraReports.UI.XRLabel Label39;
	private DevExpress.XtraReports.UI.XRLabel Label40;
	private DevExpress.XtraReports.UI.XRLabel Label41;
	private DevExpress.XtraReports.UI.XRTable Table7;
	private DevExpress.XtraReports.UI.XRTableRow Table7Row1;
	private DevExpress.XtraReports.UI.XRTableCell Table7Row1Cell1;
	private DevExpress.XtraReports.UI.XRTableCell Table7Row1Cell2;
	private DevExpress.XtraReports.UI.XRTableCell Table7Row1Cell3;
	private DevExpress.XtraReports.UI.XRTableCell Table7Row1Cell4;
	private DevExpress.XtraReports.UI.XRTableCell Table7Row1Cell5;
	private DevExpress.XtraReports.UI.XRTableRow Table7Row2;
	private DevExpress.XtraReports.UI.XRTableCell Table7Row2Cell1;
	private DevExpress.XtraReports.UI.XRTableCell Table7Row2Cell2;
	private DevExpress.XtraReports.UI.XRTableCell Table7Row2Cell3;
	private DevExpress.XtraReports.UI.XRTableCell Table7Row2Cell4;
	private DevExpress.XtraReports.UI.XRTableCell Table7Row2Cell5;
	private DevExpress.XtraReports.UI.XRLabel Label42;
	private DevExpress.XtraReports.UI.DetailReportBand MultiDuration;
	private DevExpress.XtraReports.UI.DetailBand multiDurationDetail;
	private DevExpress.XtraReports.UI.DetailReportBand detailReport2;
	private DevExpress.XtraReports.UI.DetailBand detailBand2;
	private DevExpress.XtraReports.UI.DetailReportBand detailReport3;
	private DevExpress.XtraReports.UI.DetailBand detailBand3;
	private DevExpress.XtraReports.UI.ReportHeaderBand reportHeader1;
	private DevExpress.XtraReports.UI.ReportFooterBand reportFooter1;
	private DevExpress.XtraReports.UI.ReportHeaderBand reportHeader2;
	private DevExpress.XtraReports.UI.ReportFooterBand reportFooter2;
    private DevExpress.XtraReports.UI.DetailReportBand detailReport4;
    private DevExpress.XtraReports.UI.DetailBand detailBand4;
    private DevExpress.XtraReports.UI.XRLabel Label43;
    private DevExpress.XtraReports.UI.XRLabel Label44;
    private DevExpress.XtraReports.UI.XRLabel Label45;
    private DevExpress.XtraReports.UI.XRLabel Label46;
    private DevExpress.XtraReports.UI.XRLabel Label47;
    private DevExpress.XtraReports.UI.XRLabel Label48;
    private DevExpress.XtraReports.UI.XRLabel Label49;
    private DevExpress.XtraReports.UI.XRLabel Label50;
    private DevExpress.XtraReports.UI.XRLabel Label51;
    private DevExpress.XtraReports.UI.XRLabel Label52;
    private DevExpress.XtraReports.UI.XRLabel Label53;
    private DevExpress.XtraReports.UI.XRLabel Label54;
    private DevExpress.XtraReports.UI.XRLabel Label55;
    private DevExpress.XtraReports.UI.XRLabel Label56;
    private DevExpress.XtraReports.UI.XRLabel Label57;
    private DevExpress.XtraReports.UI.XRLabel Label58;
    private DevExpress.XtraReports.UI.XRLabel Label59;
    private DevExpress.XtraReports.UI.XRLabel Label60;
    private DevExpress.XtraReports.UI.XRLabel Label61;
    private DevExpress.XtraReports.UI.XRLabel Label62;
    private DevExpress.XtraReports.UI.XRLabel Label63;
    private DevExpress.XtraReports.UI.XRLabel Label64;
    private DevExpress.XtraReports.UI.XRLabel Label65;
    private DevExpress.XtraReports.UI.XRLabel Label66;
    private DevExpress.XtraReports.UI.XRLabel Label67;
    private DevExpress.XtraReports.UI.XRLabel Label68;
    private DevExpress.XtraReports.UI.XRLabel Label69;
    private DevExpress.XtraReports.UI.XRLabel Label70;
    private DevExpress.XtraReports.UI.XRLabel Label71;
    private DevExpress.XtraReports.UI.XRLabel Label72;
    private DevExpress.XtraReports.UI.XRLabel Label73;
    private DevExpress.XtraReports.UI.XRLabel Label74;
    private DevExpress.XtraReports.UI.XRLine Line1;
    private DevExpress.XtraReports.UI.XRLine Line2;
    private DevExpress.XtraReports.UI.XRLabel Label75;
    private DevExpress.XtraReports.UI.XRLabel Label76;
    private DevExpress.XtraReports.UI.XRTable Table8;
    private DevExpress.XtraReports.UI.XRTableRow Table8Row1;
    private DevExpress.XtraReports.UI.XRTableCell Table8Row1Cell1;
    private DevExpress.XtraReports.UI.XRTableCell Table8Row1Cell2;
    private DevExpress.XtraReports.UI.XRTableCell Table8Row1Cell3;
    private DevExpress.XtraReports.UI.XRTableCell Table8Row1Cell4;
    private DevExpress.XtraReports.UI.XRTableCell Table8Row1Cell5;
    private DevExpress.XtraReports.UI.XRTableCell Table8Row1Cell6;
    private DevExpress.XtraReports.UI.XRTableCell Table8Row1Cell7;
    private DevExpress.XtraReports.UI.XRTableCell Table8Row1Cell8;
    private DevExpress.XtraReports.UI.XRTableCell Table8Row1Cell9;
    private DevExpress.XtraReports.UI.XRTableCell Table8Row1Cell10;
    private DevExpress.XtraReports.UI.XRTableCell Table8Row1Cell11;
    private DevExpress.XtraReports.UI.XRTable Table9;
    private DevExpress.XtraReports.UI.XRTableRow Table9Row1;
    private DevExpress.XtraReports.UI.XRTableCell Table9Row1Cell1;
    private DevExpress.XtraReports.UI.XRTableCell Table9Row1Cell2;
    private DevExpress.XtraReports.UI.XRTableCell Table9Row1Cell3;
    private DevExpress.XtraReports.UI.XRTableCell Table9Row1Cell4;
    private DevExpress.XtraReports.UI.XRTableCell Table9Row1Cell5;
    private DevExpress.XtraReports.UI.XRTableCell Table9Row1Cell6;
    private DevExpress.XtraReports.UI.XRTableCell Table9Row1Cell7;
    private DevExpress.XtraReports.UI.XRTableCell Table9Row1Cell8;
    private DevExpress.XtraReports.UI.XRTableCell Table9Row1Cell9;
    private DevExpress.XtraReports.UI.XRTableCell Table9Row1Cell10;
    private DevExpress.XtraReports.UI.XRTableCell Table9Row1Cell11;
    private DevExpress.XtraReports.UI.XRTable Table10;
    private DevExpress.XtraReports.UI.XRTableRow Table10Row1;
    private DevExpress.XtraReports.UI.XRTableCell Table10Row1Cell1;
    private DevExpress.XtraReports.UI.XRTableCell Table10Row1Cell2;
    private DevExpress.XtraReports.UI.XRTableCell Table10Row1Cell3;
    private DevExpress.XtraReports.UI.XRTableCell Table10Row1Cell4;
    private DevExpress.XtraReports.UI.XRTableCell Table10Row1Cell5;
    private DevExpress.XtraReports.UI.XRTableCell Table10Row1Cell6;
    private DevExpress.XtraReports.UI.XRTableCell Table10Row1Cell7;
    private DevExpress.XtraReports.UI.XRTableCell Table10Row1Cell8;
    private DevExpress.XtraReports.UI.XRTableCell Table10Row1Cell9;
    private DevExpress.XtraReports.UI.XRTableCell Table10Row1Cell10;
    private DevExpress.XtraReports.UI.XRTableCell Table10Row1Cell11;
    private DevExpress.XtraReports.UI.XRTable Table11;
    private DevExpress.XtraReports.UI.XRTableRow Table11Row1;
    private DevExpress.XtraReports.UI.XRTableCell Table11Row1Cell1;
    private DevExpress.XtraReports.UI.XRTableCell Table11Row1Cell2;
    private DevExpress.XtraReports.UI.XRTableRow Table11Row2;
    private DevExpress.XtraReports.UI.XRTableCell Table11Row2Cell1;
    private DevExpress.XtraReports.UI.XRTableCell Table11Row2Cell2;
    private DevExpress.XtraReports.UI.XRTableRow Table11Row3;
    private DevExpress.XtraReports.UI.XRTableCell Table11Row3Cell1;
    private DevExpress.XtraReports.UI.XRTableCell Table11Row3Cell2;
    private DevExpress.XtraReports.UI.XRTableRow Table11Row4;
    private DevExpress.XtraReports.UI.XRTableCell Table11Row4Cell1;
    private DevExpress.XtraReports.UI.XRTableCell Table11Row4Cell2;
    private DevExpress.XtraReports.UI.XRTableRow Table11Row5;
    private DevExpress.XtraReports.UI.XRTableCell Table11Row5Cell1;
    private DevExpress.XtraReports.UI.XRTableCell Table11Row5Cell2;
    private DevExpress.XtraReports.UI.XRTableRow Table11Row6;
    private DevExpress.XtraReports.UI.XRTableCell Table11Row6Cell1;
    private DevExpress.XtraReports.UI.XRTableCell Table11Row6Cell2;
    private DevExpress.XtraReports.UI.XRTableRow Table11Row7;
    private DevExpress.XtraReports.UI.XRTableCell Table11Row7Cell1;
    private DevExpress.XtraReports.UI.XRTableCell Table11Row7Cell2;
    private DevExpress.XtraReports.UI.XRTableRow Table11Row8;
    private DevExpress.XtraReports.UI.XRTableCell Table11Row8Cell1;
    private DevExpress.XtraReports.UI.XRTableCell Table11Row8Cell2;
    private DevExpress.XtraReports.UI.XRTableRow Table11Row9;
    private DevExpress.XtraReports.UI.XRTableCell Table11Row9Cell1;
    private DevExpress.XtraReports.UI.XRTableCell Table11Row9Cell2;
    private DevExpress.XtraReports.UI.XRTableRow Table11Row10;
    private DevExpress.XtraReports.UI.XRTableCell Table11Row10Cell1;
    private DevExpress.XtraReports.UI.XRTableCell Table11Row10Cell2;
    private DevExpress.XtraReports.UI.XRLabel Label77;
    private DevExpress.XtraReports.UI.XRTable Table12;
    private DevExpress.XtraReports.UI.XRTableRow Table12Row4;
    private DevExpress.XtraReports.UI.XRTableCell Table12Row4Cell1;
    private DevExpress.XtraReports.UI.XRTableCell Table12Row4Cell2;
    private DevExpress.XtraReports.UI.XRTableCell Table12Row4Cell3;
    private DevExpress.XtraReports.UI.XRTableCell Table12Row4Cell4;
    private DevExpress.XtraReports.UI.XRTableCell Table12Row4Cell5;
    private DevExpress.XtraReports.UI.XRTableCell Table12Row4Cell6;
    private DevExpress.XtraReports.UI.XRTableRow Table12Row5;
    private DevExpress.XtraReports.UI.XRTableCell Table12Row5Cell1;
    private DevExpress.XtraReports.UI.XRTableCell Table12Row5Cell2;
    private DevExpress.XtraReports.UI.XRTableCell Table12Row5Cell3;
    private DevExpress.XtraReports.UI.XRTableCell Table12Row5Cell4;
    private DevExpress.XtraReports.UI.XRTableCell Table12Row5Cell5;
    private DevExpress.XtraReports.UI.XRTableCell Table12Row5Cell6;
    private DevExpress.XtraReports.UI.XRTableRow Table12Row6;
    private DevExpress.XtraReports.UI.XRTableCell Table12Row6Cell1;
    private DevExpress.XtraReports.UI.XRTableCell Table12Row6Cell2;
    private DevExpress.XtraReports.UI.XRTableCell Table12Row6Cell3;
    private DevExpress.XtraReports.UI.XRTableCell Table12Row6Cell4;
    private DevExpress.XtraReports.UI.XRTableCell Table12Row6Cell5;
    private DevExpress.XtraReports.UI.XRTableCell Table12Row6Cell6;
    private DevExpress.XtraReports.UI.XRTableRow Table12Row7;
    private DevExpress.XtraReports.UI.XRTableCell Table12Row7Cell1;
    private DevExpress.XtraReports.UI.XRTableCell Table12Row7Cell2;
    private DevExpress.XtraReports.UI.XRTableCell Table12Row7Cell3;
    private DevExpress.XtraReports.UI.XRTableCell Table12Row7Cell4;
    private DevExpress.XtraReports.UI.XRTableCell Table12Row7Cell5;
    private DevExpress.XtraReports.UI.XRTableCell Table12Row7Cell6;
    private DevExpress.XtraReports.UI.XRLabel Label78;
    private DevExpress.XtraReports.UI.XRLabel Label79;
    private DevExpress.XtraReports.UI.XRTable Table13;
    private DevExpress.XtraReports.UI.XRTableRow Table13Row1;
    private DevExpress.XtraReports.UI.XRTableCell Table13Row1Cell1;
    private DevExpress.XtraReports.UI.XRTableCell Table13Row1Cell2;
    private DevExpress.XtraReports.UI.XRTableCell Table13Row1Cell3;
    private DevExpress.XtraReports.UI.XRTableCell Table13Row1Cell4;
    private DevExpress.XtraReports.UI.XRTableCell Table13Row1Cell5;
    private DevExpress.XtraReports.UI.XRTableCell Table13Row1Cell6;
    private DevExpress.XtraReports.UI.XRTableCell Table13Row1Cell7;
    private DevExpress.XtraReports.UI.XRTableRow Table13Row2;
    private DevExpress.XtraReports.UI.XRTableCell Table13Row2Cell1;
    private DevExpress.XtraReports.UI.XRTableCell Table13Row2Cell2;
    private DevExpress.XtraReports.UI.XRTableCell Table13Row2Cell3;
    private DevExpress.XtraReports.UI.XRTableCell Table13Row2Cell4;
    private DevExpress.XtraReports.UI.XRTableCell Table13Row2Cell5;
    private DevExpress.XtraReports.UI.XRTableCell Table13Row2Cell6;
    private DevExpress.XtraReports.UI.XRTableCell Table13Row2Cell7;
    private DevExpress.XtraReports.UI.XRTableRow Table13Row3;
    private DevExpress.XtraReports.UI.XRTableCell Table13Row3Cell1;
    private DevExpress.XtraReports.UI.XRTableCell Table13Row3Cell2;
    private DevExpress.XtraReports.UI.XRTableCell Table13Row3Cell3;
    private DevExpress.XtraReports.UI.XRTableCell Table13Row3Cell4;
    private DevExpress.XtraReports.UI.XRTableCell Table13Row3Cell5;
    private DevExpress.XtraReports.UI.XRTableCell Table13Row3Cell6;
    private DevExpress.XtraReports.UI.XRTableCell Table13Row3Cell7;
    private DevExpress.XtraReports.UI.XRTableRow Table13Row4;
    private DevExpress.XtraReports.UI.XRTableCell Table13Row4Cell1;
    private DevExpress.XtraReports.UI.XRTableCell Table13Row4Cell2;
    private DevExpress.XtraReports.UI.XRTableCell Table13Row4Cell3;
    private DevExpress.XtraReports.UI.XRTableCell Table13Row4Cell4;
    private DevExpress.XtraReports.UI.XRTableCell Table13Row4Cell5;
    private DevExpress.XtraReports.UI.XRTableCell Table13Row4Cell6;
    private DevExpress.XtraReports.UI.XRTableCell Table13Row4Cell7;
    private DevExpress.XtraReports.UI.XRLabel Label80;
    private DevExpress.XtraReports.UI.XRLabel Label81;
    private DevExpress.XtraReports.UI.XRLabel Label82;
    private DevExpress.XtraReports.UI.XRTable Table14;
    private DevExpress.XtraReports.UI.XRTableRow Table14Row1;
    private DevExpress.XtraReports.UI.XRTableCell Table14Row1Cell1;
    private DevExpress.XtraReports.UI.XRTableCell Table14Row1Cell2;
    private DevExpress.XtraReports.UI.XRTableCell Table14Row1Cell3;
    private DevExpress.XtraReports.UI.XRTableCell Table14Row1Cell4;
    private DevExpress.XtraReports.UI.XRTableRow Table14Row2;
    private DevExpress.XtraReports.UI.XRTableCell Table14Row2Cell1;
    private DevExpress.XtraReports.UI.XRTableCell Table14Row2Cell2;
    private DevExpress.XtraReports.UI.XRTableCell Table14Row2Cell3;
    private DevExpress.XtraReports.UI.XRTableCell Table14Row2Cell4;
    private DevExpress.XtraReports.UI.XRTableRow Table14Row3;
    private DevExpress.XtraReports.UI.XRTableCell Table14Row3Cell1;
    private DevExpress.XtraReports.UI.XRTableCell Table14Row3Cell2;
    private DevExpress.XtraReports.UI.XRTableCell Table14Row3Cell3;
    private DevExpress.XtraReports.UI.XRTableCell Table14Row3Cell4;
    private DevExpress.XtraReports.UI.XRTableRow Table14Row4;
    private DevExpress.XtraReports.UI.XRTableCell Table14Row4Cell1;
    private DevExpress.XtraReports.UI.XRTableCell Table14Row4Cell2;
    private DevExpress.XtraReports.UI.XRTableCell Table14Row4Cell3;
    private DevExpress.XtraReports.UI.XRTableCell Table14Row4Cell4;
    private DevExpress.XtraReports.UI.XRTableRow Table14Row5;
    private DevExpress.XtraReports.UI.XRTableCell Table14Row5Cell1;
    private DevExpress.XtraReports.UI.XRTableCell Table14Row5Cell2;
    private DevExpress.XtraReports.UI.XRTableCell Table14Row5Cell3;
    private DevExpress.XtraReports.UI.XRTableCell Table14Row5Cell4;
    private DevExpress.XtraReports.UI.XRTableRow Table14Row6;
    private DevExpress.XtraReports.UI.XRTableCell Table14Row6Cell1;
    private DevExpress.XtraReports.UI.XRTableCell Table14Row6Cell2;
    private DevExpress.XtraReports.UI.XRTableCell Table14Row6Cell3;
    private DevExpress.XtraReports.UI.XRTableCell Table14Row6Cell4;
    private DevExpress.XtraReports.UI.XRTable Table15;
    private DevExpress.XtraReports.UI.XRTableRow Table15Row1;
    private DevExpress.XtraReports.UI.XRTableCell Table15Row1Cell1;
    private DevExpress.XtraReports.UI.XRTableCell Table15Row1Cell2;
    private DevExpress.XtraReports.UI.XRTable Table16;
    private DevExpress.XtraReports.UI.XRTableRow Table16Row1;
    private DevExpress.XtraReports.UI.XRTableCell Table16Row1Cell1;
    private DevExpress.XtraReports.UI.XRTableCell Table16Row1Cell2;
    private DevExpress.XtraReports.UI.XRTable Table17;
    private DevExpress.XtraReports.UI.XRTableRow Table17Row1;
    private DevExpress.XtraReports.UI.XRTableCell Table17Row1Cell1;
    private DevExpress.XtraReports.UI.XRTableCell Table17Row1Cell2;
    private DevExpress.XtraReports.UI.XRTable Table18;
    private DevExpress.XtraReports.UI.XRTableRow Table18Row1;
    private DevExpress.XtraReports.UI.XRTableCell Table18Row1Cell1;
    private DevExpress.XtraReports.UI.XRTableCell Table18Row1Cell2;
    private DevExpress.XtraReports.UI.XRLabel Label83;
    private DevExpress.XtraReports.UI.XRLabel Label84;
    private DevExpress.XtraReports.UI.XRLabel Label85;
    private DevExpress.XtraReports.UI.XRLabel Label86;
    private DevExpress.XtraReports.UI.XRLabel Label87;
    private DevExpress.XtraReports.UI.XRLabel Label88;
    private DevExpress.XtraReports.UI.XRLabel Label89;
    private DevExpress.XtraReports.Parameters.Parameter Parameter1;
    private DevExpress.XtraReports.Parameters.Parameter Parameter2;
    private DevExpress.XtraReports.Parameters.Parameter Parameter3;
    private DevExpress.XtraReports.Parameters.Parameter Parameter4;
    private DevExpress.XtraReports.Parameters.Parameter Parameter5;
    private DevExpress.XtraReports.Parameters.Parameter Parameter6;
    private DevExpress.XtraReports.Parameters.Parameter Parameter7;
    private DevExpress.XtraReports.Parameters.Parameter Parameter8;
    private DevExpress.XtraReports.Parameters.Parameter Parameter9;
    private DevExpress.XtraReports.Parameters.Parameter Parameter10;
    private DevExpress.XtraReports.Parameters.Parameter Parameter11;
    private DevExpress.XtraReports.Parameters.Parameter Parameter12;
    /// <summary>
    /// Set to true by BindParameters when the charter's delivery date has DateTimeKind.Unspecified,
    /// otherwise false.
    /// </summary>
    private DevExpress.XtraReports.Parameters.Parameter Parameter13;
    /// <summary>
    /// Set in the same way as Parameter13, but from the redelivery date.
    /// </summary>
    private DevExpress.XtraReports.Parameters.Parameter Parameter14;
    /// <summary>
    /// Holds the result of FormatOptionalValue for the delivery port's UtcOffset.TotalHours. It
    /// gets null passed in when the delivery port is null.
    /// </summary>
    private DevExpress.XtraReports.Parameters.Parameter Parameter15;
    /// <summary>
    /// Holds the result of FormatOptionalValue for the redelivery port's offset, following the same
    /// rule as Parameter15.
    /// </summary>
    private DevExpress.XtraReports.Parameters.Parameter Parameter16;
    private DevExpress.XtraReports.UI.DetailReportBand detailReport5;
    private DevExpress.XtraReports.UI.DetailBand detailBand5;
    private DevExpress.XtraReports.UI.XRLine Line3;
    private DevExpress.XtraReports.UI.XRLabel Label90;
    private DevExpress.XtraReports.UI.XRLabel Label91;
    private DevExpress.XtraReports.UI.XRControlStyle controlStyle1;
	#endregion ｺﾝﾎﾟｰﾈﾝﾄﾃﾞｻﾞｲﾅ

	// オプションレコードの格納場所
	OptionSettings OptionManager => OptionManagerProvider.GetDefaultOptions();



	// プレビュー時にジャンプするページ番号 (1～)
	public int SheetPage
	{ 
		// Returns the stored page number as it is. The constructor sets it to 1 before anything
		// else runs.
		get { return this.sheetPage; }
		// The setter accepts any int without a range check. Keeping the value at 1 or above, as
		// the field's comment requires, is up to the caller.
		set { this.sheetPage = value; }
	}

	// シート見出しに表示する社名 (上書きしたいとき)
	public string Company
	{ 
		// Returns the name resolved in the constructor unless a caller has replaced it since.
		get { return this.company; }
		// An object initializer or any later assignment runs after the constructor. It therefore
		// replaces the resolved name in this property but leaves Label89 unchanged, because the
		// heading was formatted once from the value held during construction.
		set { this.company = value; }
	}


	/// <summary>
	/// Preconditions: a must be non-null, and the members dereferenced here and in BindParameters
	/// must be present. These are Header.Company, and Estimate.Charter with its Delivery and
	/// Redelivery. If any is missing, a NullReferenceException escapes from the constructor.
	/// </summary>
	public TimeCharterReport4(Jaldevo.Tramper.ViewModel.Estimation.TimeCharterVM a)
    {
		// Gives the jump target its default, the first page. A caller can change it through
		// SheetPage once the object exists.
		this.SheetPage = 1;

		// デザイナのサポートに必要なコード 
		this.InitializeComponent();

		// Must be assigned before BindParameters at the end of the constructor, because that
		// method reads the charter data only through this field.
		this.timeCharterVm = a;
		// Comes after InitializeComponent because primaryDataSource has no initializer and is null
		// until assigned. Setting DataSource on a null field would throw.
		this.primaryDataSource.DataSource = a;

		// OptionManager is an expression-bodied property, so every access calls
		// OptionManagerProvider.GetDefaultOptions again. This line, the next one and the fallback
		// below each make their own call rather than sharing one fetched object.
		this.showVesselDetails = OptionManager.ReportOptions.ShowVesselDetails;
		this.showTotals = OptionManager.ReportOptions.ShowTotals;

		{
			// Null and empty are treated alike. For example, a Name of "" or null makes
			// IsNullOrEmpty return true, and the user's company name from the default options is
			// used instead. A name made only of spaces is not empty, so it is kept as it is.
			var b = a.Header.Company.Name;
			// Goes through the Company setter, so the heading below and any later reader of
			// Company see the same resolved name. The fallback reads
			// OptionManager.User.Company.Name only when the header name was null or empty.
			this.Company = string.IsNullOrEmpty(b) ? OptionManager.User.Company.Name : b;
		}

		// Argument 0 is the resolved company, argument 1 is a.Title and argument 2 is ReportDate,
		// all passed to the template resolved from the string table. If the template refers to an
		// index above 2, string.Format throws FormatException. The text is fixed here, so later
		// changes to Company or to the view model's Title do not reach this label.
		this.Label89.Text = string.Format(StringTable2.StringResolver(43029), this.Company, a.Title, this.ReportDate);
		// Runs after the heading label is filled and before the parameters are bound. Keep this
		// order when adding steps that depend on either of them.
		this.SetupSubReports();
		// Comes last, after timeCharterVm has been assigned, because BindParameters reads the
		// charter data from that field and would fail while it is null.
		this.BindParameters();
    }



	#region ページ・サブレポートの制御

	/// <summary>
	/// Takes the charter's delivery and redelivery data from timeCharterVm and writes four report
	/// parameters. Parameter13 and Parameter14 flag dates whose Kind is Unspecified. Parameter15
	/// and Parameter16 hold the port offsets in hours, passed through FormatOptionalValue. Each
	/// call overwrites whatever values the parameters held before. It dereferences Estimate,
	/// Charter, Delivery and Redelivery without checks, so all of them must be non-null.
	/// </summary>
	private void BindParameters()
    {
		// A DateTime created without an explicit kind, or parsed from text with no offset
		// information, has Kind Unspecified, and the flag becomes true. A date marked Utc or Local
		// gives false.
		Parameter13.Value = (this.timeCharterVm.Estimate.Charter.Delivery.Date.Kind == DateTimeKind.Unspecified);

		// Runs the same test on the redelivery date. The two flags are computed independently, so
		// delivery can be Unspecified while redelivery is Utc, giving true and false.
		Parameter14.Value = (this.timeCharterVm.Estimate.Charter.Redelivery.Date.Kind == DateTimeKind.Unspecified);

		{
			// The delivery port may be null. In that case null, not 0, is passed on, so a missing
			// port stays distinct from a port at zero offset from UTC.
			var b = this.timeCharterVm.Estimate.Charter.Delivery.Port;
			// Casting null to double? gives both branches of the conditional a common nullable
			// type. For example, a port whose UtcOffset is 9 hours passes 9.0 to
			// FormatOptionalValue, while no port passes null.
			Parameter15.Value = FormatOptionalValue(b != null ? b.UtcOffset.TotalHours : (double?)null);
		}

		{
			// Handles the redelivery port in the same way as the delivery block above, with its
			// own local b so the two blocks do not share state.
			var b = this.timeCharterVm.Estimate.Charter.Redelivery.Port;
			// Writes the redelivery result into Parameter16. A null port again becomes a null
			// argument rather than zero hours.
			Parameter16.Value = FormatOptionalValue(b != null ? b.UtcOffset.TotalHours : (double?)null);
		}
	}

	#endregion ページ・サブレポートの制御


}
