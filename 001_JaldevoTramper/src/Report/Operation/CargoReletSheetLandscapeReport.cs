/*
 * Prepares a landscape DevExpress report for a cargo relet workbook from the workbook view model
 * passed to the constructor. The constructor first builds the designer layout, then binds the view
 * model to two data sources and reads display flags and currency data from the main personal
 * options. It then fills report parameters: decimal format strings, approval signatures,
 * department, author, laytime mode and the id of the last ECA port item. Last, it hands the
 * workbook's other-income and other-expense translations to their tables. The constructor's order
 * matters because each step after the first writes to controls or parameters that
 * InitializeComponent creates.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Common;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.ViewModel.Operation;
using System.Linq;

namespace Jaldevo.Tramper.Report.Operation
{
    public partial class CargoReletSheetLandscapeReport : XtraReport, IReport
    {
        /// <summary>
        /// Copied once from the main personal options' ShowCanadaUSACountryName flag when the
        /// report is constructed; it is readonly, so later option changes do not reach an existing
        /// report.
        /// </summary>
        readonly bool showFullCountryName;

        /// <summary>
        /// Copied once from the main personal options' ShowTimeMarker flag at construction, like
        /// showFullCountryName.
        /// </summary>
        readonly bool showTimeZone;
        public string Company { get; set; }
        /// <summary>
        /// The same object as the constructor's WorkbookVM argument, held through its CargoReletVM
        /// type so port items and relet translations can be read.
        /// </summary>
        private readonly CargoReletVM cargoReletVM;
        /// <summary>
        /// Taken from the main personal options at construction; the report keeps this reference
        /// rather than reading the options again later.
        /// </summary>
        private readonly CurrencyRateData currencyRateData;
        /// <summary>
        /// Reads the singleton on every access, so it always gives the current
        /// PersonalOptionManager.Instance.
        /// </summary>
        private PersonalOptionManager OptionManager => PersonalOptionManager.Instance;

        /// <summary>
        /// This field and the designer fields below stay null until InitializeComponent runs in the
        /// constructor.
        /// </summary>
        private IContainer components;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand VesselInfoSection;
        /// <summary>
        /// Bound to the whole WorkbookVM argument, while bsCargoReletVM is bound to the same object
        /// through its CargoReletVM cast.
        /// </summary>
        private BindingSource bsOPWorkbookVM;
        private DetailReportBand VesselParticularSection;
        private DetailBand VesselParticularDetail;
        private DetailReportBand CargoSection;
        private DetailBand CargoKeepTogetherDetail;
        private DetailReportBand CargoReport;
        private DetailBand CargoDetail;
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
        private ReportHeaderBand CargoReportHeader;
        private ReportFooterBand CargoFooter;
        private DetailBand PortDetail;
        private ReportHeaderBand PortHeader;
        private ReportFooterBand PortFooter;
        /// <summary>
        /// Holds a .NET format string, not a number; with a Decimal option of 2 it holds
        /// "{0:#,##0.00}".
        /// </summary>
        private Parameter pDecimalPlace;
        /// <summary>
        /// Like pDecimalPlace, but with a literal percent sign after the format item, e.g.
        /// "{0:#,##0.00}%".
        /// </summary>
        private Parameter pDecimalPercent;
        private DetailReportBand ResultReport;
        private DetailBand ResultDetail;
        private DetailBand ResultKeepTogetherDetail;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLabel19;
        private XRLabel xlbStatus;
        /// <summary>
        /// pApproval0 to pApproval3 take UserSign to UserSign4 from the workbook option, in that
        /// order.
        /// </summary>
        private Parameter pApproval0;
        private Parameter pApproval1;
        private Parameter pApproval2;
        private Parameter pApproval3;
        /// <summary>
        /// Holds the enum member name of the main personal options' LaytimeMode as a string.
        /// </summary>
        private Parameter pTimeType;
        private XRControlStyle HeaderStyle;
        /// <summary>
        /// Holds the id of the last ECA port item in collection order, or null when there is none.
        /// </summary>
        private Parameter pLastUpdatedPortItemId;
        private XRControlStyle NormalStyle;
        private XRControlStyle OddStyle;
        private XRLabel xrLabel27;
        private XRLine xrLine21;
        private XRLabel xrLabel45;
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
        private XRTableCell tcHeadTotalDespatch;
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
        private XRLabel xrLabel44;
        private XRLine xrLine1;
        /// <summary>
        /// Filled by InjectExpenseIncomeSubreport from the workbook's
        /// CargoReletOtherIncomeTranslations.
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
        private XRLabel xrLabel43;
        private XRLine xrLine13;
        /// <summary>
        /// Filled by InjectExpenseIncomeSubreport from the workbook's
        /// CargoReletOtherExpenseTranslations.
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
        private XRLabel xrLabel42;
        private XRLine xrLine11;
        private XRLabel lbProfit;
        /// <summary>
        /// An ObjectDataSource, set to the cast CargoReletVM in the constructor.
        /// </summary>
        private ObjectDataSource bsCargoReletVM;
        private XRLabel xrLabel80;
        private XRLabel xrLabel72;
        private XRLabel xrLabel64;
        private XRLabel xrLabel63;
        private XRLabel xrLabel62;
        private XRLabel xrLabel61;
        private XRLabel xrLabel60;
        private XRLabel xrLabel59;
        private XRLabel xrLabel58;
        private XRLabel xrLabel57;
        private XRLabel xrLabel1;
        private XRLabel xrLabel81;
        private XRLabel xrLabel68;
        private XRLabel xrLabel66;
        private XRLabel xrLabel65;
        private XRLabel xrLabel111;
        private XRLabel xrLabel110;
        private XRLabel xrLabel102;
        private XRLabel xrLabel101;
        private XRLabel xrLabel100;
        private XRLabel xrLabel99;
        private XRLabel xrLabel98;
        private XRLabel xrLabel97;
        private XRLabel xrLabel33;
        private XRLabel xrLabel32;
        private XRLabel xrLabel103;
        private XRLabel xrLabel106;
        private XRLabel xrLabel122;
        private XRLabel xrLabel121;
        private XRLabel xrLabel120;
        private XRLabel xrLabel119;
        private XRLabel xrLabel118;
        private XRLabel xrLabel117;
        private XRLabel xrLabel116;
        private XRLabel xrLabel115;
        private XRLabel xrLabel21;
        private XRLabel xrLabel20;
        private XRLabel xrLabel14;
        private XRLabel xrLabel10;
        private XRTable xtVesselInfo;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRLabel xrLabel7;
        private XRTable xrTable9;
        private XRTableRow xrTableRow42;
        private XRTableCell xrTableCell190;
        private XRTableCell xrTableCell191;
        private XRTableCell xrTableCell192;
        private XRTableRow xrTableRow43;
        private XRTableCell xrTableCell196;
        private XRTableCell xrTableCell197;
        private XRTableCell xrTableCell198;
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
        private XRLabel xrLabel11;
        private XRLabel xrLabel17;
        private XRLabel xrLabel15;
        private XRTable xrTable1;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell tcHeadFreight;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell44;
        private XRTableCell tcHeadNetFreight;
        private XRTableCell tcHeadLinerTerms;
        private XRTableCell xrTableCell54;
        private XRTableCell tcSubFreight;
        private XRTableCell xrTableCell56;
        private XRTableCell tcSubNetFreight;
        private XRTableCell tcSubLinerTerms;
        private XRTable xrTable2;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell60;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell63;
        private XRTableCell xrTableCell64;
        private XRTableCell xrTableCell65;
        private XRTableCell xrTableCell66;
        private XRTableCell xrTableCell67;
        private XRTableCell xrTableCell76;
        private XRTableCell xrTableCell77;
        private XRTableCell xrTableCell78;
        private XRTableCell xrTableCell79;
        private XRTableCell xrTableCell80;
        private XRTable xrTable4;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell57;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell81;
        private XRTableCell xrTableCell82;
        private XRTableCell xrTableCell83;
        private XRTableCell tcHeadDem;
        private XRTableCell tcHeadDes;
        private XRTableCell xrTableCell86;
        private XRTableCell tcSubDem;
        private XRTableCell tcSubDes;
        private XRTableCell xrTableCell89;
        private XRTableCell xrTableCell90;
        private XRTableCell xrTableCell91;
        private XRTableCell xrTableCell92;
        private XRTable xrTable5;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell84;
        private XRTableCell xrTableCell85;
        private XRTableCell xrTableCell87;
        private XRTableCell xrTableCell88;
        private XRTableCell xrTableCell93;
        private XRTableCell xrTableCell94;
        private XRTableCell xrTableCell95;
        private XRTableCell xrTableCell96;
        private XRTableCell xrTableCell97;
        private XRTableCell xrTableCell98;
        private XRTableCell xrTableCell99;
        private XRTableCell xrTableCell100;
        private XRTableCell xrTableCell101;
        private XRTableCell xrTableCell102;
        private XRTableCell xrTableCell103;
        private XRTableCell xrTableCell104;
        private XRTableCell xrTableCell105;
        private XRTableCell xrTableCell106;
        private XRTable xrTable6;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell107;
        private XRTableCell xrTableCell108;
        private XRTable xrTable10;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell113;
        private XRTableCell xrTableCell114;
        private XRTable xrTable8;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell111;
        private XRTableCell xrTableCell112;
        private XRTable xrTable7;
        private XRTableRow xrTableRow17;
        private XRTableCell xrTableCell109;
        private XRTableCell xrTableCell110;
        private XRLine xrLine10;
        private XRLine xrLine9;
        private XRLine xrLine8;
        private XRLine xrLine4;
        private XRLabel lbCargoReletProfit;
        private ReportFooterBand ResultFooter;
        private XRSubreport srNormalMain;
        private XRSubreport srNormalSub;
        private XRSubreport srEcaSub;
        private XRSubreport srEcaMain;

        /// <summary>
        /// The four approval signatures always come from the option. Department, author and
        /// exchange rate come from the workbook's PrintInfo when HasValue accepts that value, and
        /// from the option's PrintInfo otherwise.
        /// </summary>
        private void SetPrintInfo(OperationWorkbook workbook, PersonalOptions option)
        {
            pApproval0.Value = option.UserSign;
            pApproval1.Value = option.UserSign2;
            pApproval2.Value = option.UserSign3;
            pApproval3.Value = option.UserSign4;
            // Example: if the workbook department fails HasValue and the option's department is
            // "Chartering", pDepartment receives "Chartering"; if the workbook holds its own
            // department, the option is ignored.
            pDepartment.Value = !workbook.PrintInfo.Department.HasValue() ? option.PrintInfo.Department : workbook.PrintInfo.Department;
            pName.Value = !workbook.PrintInfo.Author.HasValue() ? option.PrintInfo.Author : workbook.PrintInfo.Author;

            // The workbook status goes straight into the label with no fallback to the options.
            xlbStatus.Text = workbook.Status;

            // The same workbook-first, option-second choice is made before the result is passed to
            // SetExchangeRate.
            SetExchangeRate(!workbook.PrintInfo.ExchangeRate.HasValue() ? option.PrintInfo.ExchangeRate : workbook.PrintInfo.ExchangeRate);
        }

        /// <summary>
        /// Picks by position in the collection, not by any timestamp. For items [A plain, B ECA, C
        /// ECA, D plain] it returns C's id. It returns null for an empty collection or one with no
        /// ECA items. Where throws ArgumentNullException if items itself is null.
        /// </summary>
        private string GetLastUpdatedPortItemId(Collection<CargoReletPortItem> items)
        {
            var report = items.Where(item => item.IsEca).LastOrDefault();
            if (report == null)
                return null;
            return report.CargoReletPortItemId;
        }

        /// <summary>
        /// The argument must be a CargoReletVM; the cast below throws InvalidCastException for any
        /// other WorkbookVM.
        /// </summary>
        public CargoReletSheetLandscapeReport(WorkbookVM oPWorkbookVM)
        {
            // Must run first. It creates the bands, binding sources, parameters and tables, which
            // stay null until then and which every later line writes to.
            InitializeComponent();

            // cargoReletVM has to be set here, because the port-item lookup and the income and
            // expense injection below read it.
            cargoReletVM = (CargoReletVM)oPWorkbookVM;
            // Currency, the display flags and the laytime mode are read from
            // PersonalOptionsProvider.MainPersonalOptions, while decimals, signatures and print
            // info come from oPWorkbookVM.Option.
            currencyRateData = PersonalOptionsProvider.MainPersonalOptions.Currency;
            bsOPWorkbookVM.DataSource = oPWorkbookVM;
            bsCargoReletVM.DataSource = cargoReletVM;
            showFullCountryName = PersonalOptionsProvider.MainPersonalOptions.ShowCanadaUSACountryName;
            showTimeZone = PersonalOptionsProvider.MainPersonalOptions.ShowTimeMarker;

            // Builds one '0' digit placeholder per decimal place from the workbook option; Append
            // throws ArgumentOutOfRangeException if that count is negative.
            StringBuilder exp = new StringBuilder();
            exp.Append('0', oPWorkbookVM.Option.Decimal);
            // The doubled braces come out as literal braces, so a Decimal of 3 gives the string
            // "{0:#,##0.000}" for the report's expressions to use.
            pDecimalPlace.Value = string.Format("{{0:#,##0.{0}}}", exp);
            // The % sits after the closing brace, outside the format item, so it is printed as
            // text and does not scale the value by 100: 12.5 shows as "12.500%" with three
            // decimals.
            pDecimalPercent.Value = string.Format("{{0:#,##0.{0}}}%", exp);

            // Fills the approval, department, author, status and exchange-rate values from the
            // workbook and its own option set.
            this.SetPrintInfo(oPWorkbookVM.Workbook, oPWorkbookVM.Option);
            // ToString gives the enum member name, so the parameter carries text rather than the
            // numeric enum value.
            pTimeType.Value = PersonalOptionsProvider.MainPersonalOptions.LaytimeMode.ToString();
            // Depends on cargoReletVM, so it must stay after the cast above.
            pLastUpdatedPortItemId.Value = GetLastUpdatedPortItemId(cargoReletVM.PortItems);

            // Income and expense use the same injection routine and differ only in the translation
            // collection and the target table.
            this.InjectExpenseIncomeSubreport(cargoReletVM.Workbook.CargoReletOtherIncomeTranslations, xtCargoReletOtherIncome);
            this.InjectExpenseIncomeSubreport(cargoReletVM.Workbook.CargoReletOtherExpenseTranslations, xtCargoReletOtherExpense);
        }
    }
}
