/*
 * Builds a portrait cargo relet sheet as a DevExpress report from a workbook view model whose
 * inner VM must be a CargoReletVM. The constructor binds the workbook and its VM to two binding
 * sources and stamps the workbook's creation date and document number. It copies display settings
 * from the current TramperOptionManager into fields and report parameters, including the numeric
 * format strings. It then gives every subreport the same cargo lines and fills the other-expense
 * and other-income tables. The order is fixed: InitializeComponent has to run first, because each
 * later step writes to controls, binding sources or parameters that it creates.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.ViewModel.Operation;
using System.Linq.Expressions;

namespace Jaldevo.Tramper.Report.Operation
{
    public partial class CargoReletSheetPortraitReport : XtraReport, IReport
    {
        /// <summary>
        /// Read once from OptionManager in the constructor, so a later change to the option does
        /// not affect a report that is already built.
        /// </summary>
        private readonly bool showFullCountryName;
        /// <summary>
        /// Read once from OptionManager in the constructor, so later option changes leave this
        /// report unchanged.
        /// </summary>
        private readonly bool showTimeZone;
        /// <summary>
        /// The workbook's VM cast to CargoReletVM in the constructor. It is the same object that
        /// bsCargoReletVM is bound to, and it supplies the cargo lines, the currency rate data and
        /// the last-updated port item id.
        /// </summary>
        private readonly CargoReletVM cargoReletVM;
        /// <summary>
        /// Currency rate data taken from cargoReletVM.GetCurrencyRateData() once, during
        /// construction, after the subreports have been configured.
        /// </summary>
        private readonly CurrencyRateData currencyRateData;

        /// <summary>
        /// Container for the designer components created by InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private XRControlStyle Title;
        private XRControlStyle DetailCaption1;
        private XRControlStyle DetailData1;
        private XRControlStyle DetailData3_Odd;
        private XRControlStyle PageInfo;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xrLabel1;
        private DetailBand VesselReportInfoSection;
        private XRLabel xrLabel3;
        private XRLabel xrLabel8;
        private XRLabel xrLabel2;
        private XRLabel xrLabel4;
        /// <summary>
        /// Binds workbook-level data. Its DataSource is the WorkbookVM passed to the constructor.
        /// </summary>
        private System.Windows.Forms.BindingSource bsOPWorkBookVM;
        /// <summary>
        /// Nested band sections such as this one are created and laid out by InitializeComponent.
        /// The constructor does not change them directly.
        /// </summary>
        private DetailReportBand VesselParticularSection;
        private DetailBand VesselParticularDetail;
        /// <summary>
        /// Binds the relet-specific data. Its DataSource is the workbook's inner VM, the same
        /// object held in cargoReletVM.
        /// </summary>
        private System.Windows.Forms.BindingSource bsCargoReletVM;
        private XRLabel lbDepartment;
        private XRLabel xrLabel9;
        private XRLabel xrLabel6;
        private XRLabel lbAuthor;
        private DetailReportBand CargoSection;
        private DetailBand CargoItems;
        private DetailReportBand PortRotationSection1;
        private DetailBand PortRoattion1KeepTogetherDetail;
        private ReportHeaderBand CargoHeader;
        private DetailReportBand ResultSection;
        private DetailBand ResultKeepTogetherDetail;
        /// <summary>
        /// Holds a .NET standard numeric format string built from OptionManager.DecimalPlace, for
        /// example "N2".
        /// </summary>
        private Parameter pDecimalPlace;
        /// <summary>
        /// Holds a numeric format string built from OptionManager.DecimalPercent, for example "N1".
        /// </summary>
        private Parameter pDecimalPercent;
        private ReportFooterBand CargoFooter;
        private DetailReportBand PortRotationSection2;
        private DetailBand PortRotation2KeepTogetherDetail;
        private DetailReportBand PortRotation2Report;
        private DetailBand PortRotation2Detail;
        private ReportHeaderBand PortRotation2Header;
        private ReportFooterBand PortRotation2Footer;
        private DetailReportBand PortRotation1Report;
        private DetailBand PortRotation1Detail;
        private XRTable xrTable8;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell117;
        private XRTableCell tcPortName1;
        private XRTableCell xrTableCell119;
        private XRTableCell xrTableCell120;
        private XRTableCell tcWeatherFactor;
        private XRTableCell xrTableCell122;
        private XRTableCell xrTableCell123;
        private XRTableCell xrTableCell124;
        private XRTableCell xrTableCell125;
        private XRTableCell xrTableCell126;
        private ReportHeaderBand PortRotation1Header;
        private XRTable xrTable7;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell109;
        private XRTableCell xrTableCell110;
        private XRTableCell xrTableCell111;
        private XRTableCell xrTableCell112;
        private XRTableCell xrTableCell113;
        private XRTableCell xrTableCell114;
        private XRTableCell xrTableCell115;
        private XRTableCell xrTableCell116;
        private XRLabel xrLabel13;
        private ReportFooterBand PortRotation1Footer;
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
        private XRTableCell xrTableCell135;
        private XRTableCell xrTableCell136;
        private XRPageInfo xrPageInfo1;
        /// <summary>
        /// Passed with the document number to DocumentNumberHelper.Set in the constructor.
        /// </summary>
        private XRLabel xlbStatus;
        private XRLabel xrLabel12;
        private Parameter pApproval0;
        private Parameter pApproval2;
        private Parameter pApproval1;
        private Parameter pApproval3;
        /// <summary>
        /// Set to OptionManager.TimeType in the constructor.
        /// </summary>
        private Parameter pTimeType;
        /// <summary>
        /// Set to the value returned by cargoReletVM.GetLastIsAfterPort() as the last step of the
        /// constructor.
        /// </summary>
        private Parameter pLastUpdatedPortItemId;
        private XRControlStyle HeaderStyle;
        private XRControlStyle NormalStyle;
        private XRControlStyle OddStyle;
        private XRLabel xrLabel51;
        private XRLabel xrLabel50;
        private XRLabel xrLabel37;
        private XRLabel xrLabel36;
        private XRLabel xrLabel35;
        private XRLabel xrLabel34;
        private XRLabel xrLabel25;
        private XRLabel xrLabel22;
        private XRLabel xrLabel21;
        private XRLabel xrLabel20;
        private XRLabel xrLabel19;
        private XRLabel xrLabel16;
        private XRLabel xrLabel14;
        private XRLabel xrLabel5;
        private XRTable xrTable35;
        private XRTableRow xrTableRow76;
        private XRTableCell xrTableCell380;
        private XRTableCell xrTableCell381;
        private XRTableCell xrTableCell382;
        private XRTableCell xrTableCell383;
        private XRTableCell xrTableCell384;
        private XRTableCell xrTableCell385;
        private XRTableCell xrTableCell386;
        private XRTableCell xrTableCell387;
        private XRTableCell xrTableCell388;
        private XRLabel xrLabel49;
        private XRTable xrTable37;
        private XRTableRow xrTableRow78;
        private XRTableCell xrTableCell473;
        private XRTableCell xrTableCell474;
        private XRTableCell xrTableCell475;
        private XRTableCell xrTableCell476;
        private XRTableCell xrTableCell477;
        private XRTableCell tcHeadFreight;
        private XRTableCell xrTableCell479;
        private XRTableCell xrTableCell480;
        private XRTableCell tcHeadNetFreight;
        private XRTableCell tcHeadLinerTerm;
        private XRTable xrTable36;
        private XRTableRow xrTableRow77;
        private XRTableCell xrTableCell389;
        private XRTableCell xrTableCell390;
        private XRTableCell xrTableCell391;
        private XRTableCell xrTableCell392;
        private XRTableCell xrTableCell393;
        private XRTableCell tcSubFreight;
        private XRTableCell xrTableCell395;
        private XRTableCell xrTableCell396;
        private XRTableCell tcSubNetFreight;
        private XRTableCell tcSubLinerTerm;
        private XRTable xrTable39;
        private XRTableRow xrTableRow80;
        private XRTableCell xrTableCell493;
        private XRTableCell xrTableCell494;
        private XRTableCell xrTableCell495;
        private XRTableCell xrTableCell496;
        private XRTableCell xrTableCell497;
        private XRTableCell tcSubTotalFreight;
        private XRTableCell xrTableCell499;
        private XRTableCell xrTableCell500;
        private XRTableCell tcSubTotalNetFreight;
        private XRTableCell tcSubTotalLinerTerm;
        private XRTable xrTable38;
        private XRTableRow xrTableRow79;
        private XRTableCell xrTableCell483;
        private XRTableCell xrTableCell484;
        private XRTableCell xrTableCell485;
        private XRTableCell xrTableCell486;
        private XRTableCell xrTableCell487;
        private XRTableCell tcHeadTotalFreight;
        private XRTableCell xrTableCell489;
        private XRTableCell xrTableCell490;
        private XRTableCell tcHeadTotalNetFreight;
        private XRTableCell tcHeadTotalLinerTerm;
        private XRLabel xrLabel7;
        private XRLabel xrLabel10;
        private XRLabel xrLabel15;
        private XRLabel xrLabel17;
        private XRLabel xrLabel23;
        private XRTable xtVesselInfo;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTable xrTable5;
        private XRTableRow xrTableRow43;
        private XRTableCell xrTableCell106;
        private XRTableCell xrTableCell107;
        private XRTableCell xrTableCell108;
        private XRTableRow xrTableRow44;
        private XRTableCell xrTableCell139;
        private XRTableCell xrTableCell140;
        private XRTableCell xrTableCell143;
        private XRTable xrTable3;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell74;
        private XRTableCell xrTableCell68;
        private XRTableCell xrTableCell69;
        private XRTableCell xrTableCell70;
        private XRTableCell xrTableCell7;
        private XRTableRow xrTableRow54;
        private XRTableCell xrTableCell75;
        private XRTableCell xrTableCell71;
        private XRTableCell xrTableCell72;
        private XRTableCell xrTableCell73;
        private XRTableCell xrTableCell8;
        private Parameter pDepartment;
        private Parameter pName;
        private Parameter pSpace;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTable xrTable1;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell34;
        private XRTableCell tcHeadDem;
        private XRTableCell tcHeadDes;
        private XRTableCell xrTableCell49;
        private XRTableCell tcSubDem;
        private XRTableCell tcSubDes;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell56;
        private XRTable xrTable2;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell57;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell60;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        private DetailReportBand ResultReport;
        private DetailBand ResultDetail;
        private XRLine xrLine21;
        private XRLabel xrLabel118;
        private XRTable xrTable34;
        private XRTableRow xrTableRow129;
        private XRTableCell xrTableCell458;
        private XRTableCell tcHeadFreightSum;
        private XRTableRow xrTableRow130;
        private XRTableCell xrTableCell460;
        private XRTableCell tcHeadAddressCommission;
        private XRTableRow xrTableRow131;
        private XRTableCell xrTableCell462;
        private XRTableCell tcHeadBrokerage;
        private XRTableRow xrTableRow132;
        private XRTableCell xrTableCell464;
        private XRTableCell tcHeadLinerTermSum;
        private XRTableRow xrTableRow133;
        private XRTableCell xrTableCell466;
        private XRTableCell tcHeadDemurrage;
        private XRTableRow xrTableRow134;
        private XRTableCell xrTableCell468;
        private XRTableCell tcHeadDespatch;
        private XRTable xrTable33;
        private XRTableRow xrTableRow122;
        private XRTableCell xrTableCell444;
        private XRTableCell tcSubFreightSum;
        private XRTableRow xrTableRow123;
        private XRTableCell xrTableCell446;
        private XRTableCell tcSubAddressCommission;
        private XRTableRow xrTableRow124;
        private XRTableCell xrTableCell448;
        private XRTableCell xrTableCell449;
        private XRTableRow xrTableRow125;
        private XRTableCell xrTableCell450;
        private XRTableCell tcSubLinerTermSum;
        private XRTableRow xrTableRow126;
        private XRTableCell xrTableCell452;
        private XRTableCell tcSubDemurrage;
        private XRTableRow xrTableRow127;
        private XRTableCell xrTableCell454;
        private XRTableCell tcSubDespatch;
        private XRLabel xrLabel117;
        private XRLine xrLine15;
        /// <summary>
        /// Its content is set by LineDesignReportHelper.SetOtherInformation using
        /// LineDesignType.CargoReletOtherIncome.
        /// </summary>
        private XRTable xtCargoReletOtherIncome;
        private XRTableRow xrTableRow115;
        private XRTableCell xrTableCell430;
        private XRTableCell xrTableCell431;
        private XRTableRow xrTableRow116;
        private XRTableCell xrTableCell432;
        private XRTableCell xrTableCell433;
        private XRTableRow xrTableRow117;
        private XRTableCell xrTableCell434;
        private XRTableCell xrTableCell435;
        private XRTableRow xrTableRow118;
        private XRTableCell xrTableCell436;
        private XRTableCell xrTableCell437;
        private XRTableRow xrTableRow119;
        private XRTableCell xrTableCell438;
        private XRTableCell xrTableCell439;
        private XRTableRow xrTableRow120;
        private XRTableCell xrTableCell440;
        private XRTableCell xrTableCell441;
        private XRLabel xrLabel116;
        private XRLine xrLine13;
        /// <summary>
        /// Its content is set by LineDesignReportHelper.SetOtherInformation using
        /// LineDesignType.CargoReletOtherExpense.
        /// </summary>
        private XRTable xtCargoReletOtherExpense;
        private XRTableRow xrTableRow108;
        private XRTableCell xrTableCell416;
        private XRTableCell xrTableCell417;
        private XRTableRow xrTableRow109;
        private XRTableCell xrTableCell418;
        private XRTableCell xrTableCell419;
        private XRTableRow xrTableRow110;
        private XRTableCell xrTableCell420;
        private XRTableCell xrTableCell421;
        private XRTableRow xrTableRow111;
        private XRTableCell xrTableCell422;
        private XRTableCell xrTableCell423;
        private XRTableRow xrTableRow112;
        private XRTableCell xrTableCell424;
        private XRTableCell xrTableCell425;
        private XRTableRow xrTableRow113;
        private XRTableCell xrTableCell426;
        private XRTableCell xrTableCell427;
        private XRLabel xrLabel115;
        private XRLine xrLine11;
        private ReportFooterBand ResultFooter;
        private XRLine xrLine12;
        private XRLine xrLine14;
        private XRLine xrLine16;
        private XRLine xrLine20;
        private XRTable xrTable11;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell77;
        private XRTableCell xrTableCell78;
        private XRTable xrTable10;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell67;
        private XRTableCell xrTableCell76;
        private XRTable xrTable4;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell65;
        private XRTableCell xrTableCell66;
        private XRTable xrTable6;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell63;
        private XRTableCell xrTableCell64;
        private XRTable xrTable12;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell79;
        private XRTableCell xrTableCell80;
        /// <summary>
        /// Each of these four subreports is passed to LineReportCommentHelper.EditLineComment with
        /// the same cargo lines collection.
        /// </summary>
        private XRSubreport srNormalMain;
        private XRSubreport srNormalSub;
        private XRSubreport srEcaMain;
        private XRSubreport srECASub;

        /// <summary>
        /// Returns TramperOptionManager.Current on each read and keeps no cached copy. Every option
        /// the constructor reads therefore comes from whatever instance is current at that moment.
        /// </summary>
        private TramperOptionManager OptionManager
        {
            get { return TramperOptionManager.Current; }
        }

        /// <summary>
        /// Takes a workbook whose VM must be a CargoReletVM. All setup runs here: the report is
        /// fully bound and its parameters are filled before the constructor returns, so no separate
        /// initialization call is needed.
        /// </summary>
        public CargoReletSheetPortraitReport(WorkbookVM oPWorkbookVM)
        {
            // Creates every control, binding source and parameter declared above. Each step below
            // dereferences one of them, so moving this call later would cause a
            // NullReferenceException.
            InitializeComponent();
            // Gives the workbook-level bindings their data before any other setup step runs.
            bsOPWorkBookVM.DataSource = oPWorkbookVM;
            // A direct cast, so it throws InvalidCastException when the workbook's VM is another
            // type. The report can only be built for cargo relet workbooks.
            cargoReletVM = (CargoReletVM)oPWorkbookVM.VM;
            // Binds the same VM instance that was just cast. Values bound through this source and
            // values read from cargoReletVM therefore come from one object.
            bsCargoReletVM.DataSource = oPWorkbookVM.VM;
            // Formats the workbook's creation date using the user's configured DateFormat and
            // hands the text to SetTexts together with the page info control.
            SetTexts(xrPageInfo1, oPWorkbookVM.CreatedDate.GetDateTimeFormattedStringMDY(OptionManager.DateFormat));
            // Passes this report, the VM's document number and the status label to
            // DocumentNumberHelper, which uses them for the document number display.
            DocumentNumberHelper.Set(this,oPWorkbookVM.VM.DocumentNumber, xlbStatus);
            showFullCountryName = OptionManager.ShowFullCountryName;
            showTimeZone = OptionManager.ShowTimeZone;
            // The time type comes from options rather than from the workbook, so the same workbook
            // can print differently for users with different settings.
            pTimeType.Value = OptionManager.TimeType;
            // Builds a format string by prefixing "N" to the decimal-place count. For example,
            // DecimalPlace 2 gives "N2", which formats 1234.5 as 1,234.50 under an invariant or
            // en-US culture.
            pDecimalPlace.Value = "N" + OptionManager.DecimalPlace.ToString();
            // Works the same way for percentage values. For example, DecimalPercent 1 gives "N1",
            // which formats 12.345 as 12.3.
            pDecimalPercent.Value = "N" + OptionManager.DecimalPercent.ToString();
            // Every subreport below receives the same CargoOperation.CargoLines collection, so the
            // line comments shown in each subreport come from one source.
            LineReportCommentHelper.EditLineComment(srEcaMain, cargoReletVM.CargoOperation.CargoLines);
            LineReportCommentHelper.EditLineComment(srECASub, cargoReletVM.CargoOperation.CargoLines);
            LineReportCommentHelper.EditLineComment(srNormalMain, cargoReletVM.CargoOperation.CargoLines);
            LineReportCommentHelper.EditLineComment(srNormalSub, cargoReletVM.CargoOperation.CargoLines);
            // Runs after the subreports are configured and is stored in a readonly field, so it
            // holds the rates as they were when the report was constructed.
            currencyRateData = cargoReletVM.GetCurrencyRateData();
            // Fills the other-expense table according to its line design type.
            LineDesignReportHelper.SetOtherInformation(xtCargoReletOtherExpense, Types.LineDesignType.CargoReletOtherExpense);
            // Fills the other-income table the same way, using the income line design type.
            LineDesignReportHelper.SetOtherInformation(xtCargoReletOtherIncome, Types.LineDesignType.CargoReletOtherIncome);
            // The last setup step. It stores the VM's GetLastIsAfterPort() result in a report
            // parameter so that bindings in the report layout can read it.
            pLastUpdatedPortItemId.Value = cargoReletVM.GetLastIsAfterPort();
        }

        /// <summary>
        /// A plain auto-property that the constructor does not set. It stays null until a caller
        /// assigns it.
        /// </summary>
        public string Company { get; set; }
    }
}
