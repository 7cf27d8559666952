/*
 * Builds a printable laytime statement for one charter or voyage from a laytime view model, using
 * DevExpress reporting. The constructor makes a print copy of the view model and binds it to the
 * report's object data source. It then fills report parameters from the personal options and the
 * laytime definition. BeforePrint handlers then format single cells while the report renders,
 * reading that copy, the parameters and values stored in each control's Tag. The remark shown is
 * held in the pRemark parameter, so it can be compared afterwards with the remark first derived
 * from the definition.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing.Printing;
using Jaldevo.Types;
using Jaldevo.App.Data;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Model.CharterType;
using Jaldevo.Tramper.Model.PortType;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.Types.Laytime;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.Types.LaytimeClaim;
using Jaldevo.Tramper.ViewModel.Laytime;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace Jaldevo.Tramper.Report.Operation
{
    public partial class LaytimeOperationReport : DevExpress.XtraReports.UI.XtraReport, ICustomSettingReport, IReport
    {
        /// <summary>
        /// The view model passed to the constructor, kept apart from the converted copy that the
        /// report binds to and prints.
        /// </summary>
        private readonly LaytimeOperationVM originLaytimeVM;
        /// <summary>
        /// Currency rates taken from the laytime definition at construction; DemDesRate_BeforePrint
        /// uses them to format demurrage and despatch rates.
        /// </summary>
        private readonly CurrencyRateData currencyRateData;
        /// <summary>
        /// The print copy of the laytime data; every BeforePrint handler and the Items property
        /// read from it, not from originLaytimeVM.
        /// </summary>
        private LaytimeOperationVM laytimeVM;
        /// <summary>
        /// Set once in SetOption from personal options and passed to port ToDescription calls, so
        /// later option changes do not reach an existing report.
        /// </summary>
        private bool showFullCountryName;
        private bool showTimeZone;
        /// <summary>
        /// The remark derived from the definition's ReportRemarkType; IsReportRemarkChanged
        /// compares the current remark against it.
        /// </summary>
        private string originReportRemark;

        /// <summary>
        /// Bands, controls and parameters of the layout; the handlers below read parameters
        /// pRemark, pDecimalPlace, pTimeType and pDetentionMode by name.
        /// </summary>
        private IContainer components;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLabel1;
        private DetailReportBand DetailReport1;
        private DetailBand Detail2;
        private XRLabel xrLabel30;
        private DetailReportBand DetailReport2;
        private DetailBand Detail3;
        private ReportHeaderBand ReportHeader;
        private ObjectDataSource LaytimeVM;
        private Parameter pDecimalPlace;
        private XRLabel lbMonth;
        private XRLabel lbDate;
        private XRLabel lbDayOfWeek;
        private XRLabel lbFrom;
        private XRLabel lbTo;
        private XRLabel lbCount;
        private XRLabel lbRate;
        private XRLabel lbRemark;
        private XRLabel lbAllowedDay;
        private XRLabel lbAllowedHour;
        private XRLabel lbAllowedMinute;
        private XRLabel lbUsedDay;
        private XRLabel lbUsedHour;
        private XRLabel lbUsedMinute;
        private XRLabel lbSavedDay;
        private XRLabel lbSavedHour;
        private XRLabel lbSavedMinute;
        private DetailReportBand DetailReport3;
        private DetailBand Detail4;
        private XRLabel lbTotalAmount;
        private XRLabel xrLabel99;
        private XRLabel xrLabel98;
        private XRLabel xrLabel97;
        private XRLabel xrLabel96;
        private XRLabel xrLabel95;
        private XRLabel xrLabel94;
        private XRLabel xrLabel93;
        private XRLabel xrLabel92;
        private XRLabel lbLaytimeDay;
        private XRLabel lbLaytimeHour;
        private XRLabel lbLaytimeMinute;
        private XRLabel xrLabel88;
        private XRLabel lbTotalSavedMinute;
        private XRLabel lbTotalSavedHour;
        private XRLabel lbTotalSavedDay;
        private XRLabel lbTotalUsedMinute;
        private XRLabel lbTotalUsedHour;
        private XRLabel lbTotalUsedDay;
        private XRLabel lbTotalAllowedMinute;
        private XRLabel lbTotalAllowedHour;
        private XRLabel lbTotalAllowedDay;
        private ReportFooterBand ReportFooter;
        private XRLine xrLine1;
        private XRLine xrLine2;
        private XRPanel xrPanel2;
        private XRControlStyle OddStyle;
        private ReportHeaderBand TotalReportHeader;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private ReportFooterBand TotalReportFooter;
        private XRPictureBox xrpbReportHeader;
        private XRPictureBox xrpbPageHeader;
        private XRPictureBox xrpbPageFooter;
        private XRPictureBox xrpbReportFooter;
        private Parameter pTimeType;
        private DetailReportBand DetailReport4;
        private DetailBand Detail5;
        private XRLabel xrLabel27;
        private XRLabel xrLabel33;
        private Parameter pRemark;
        private XRLabel xrlReportHeader;
        private XRLabel xrlPageHeader;
        private XRLabel xrlPageFooter;
        private XRLabel xrlReportFooter;
        private Parameter pDetentionMode;
        private XRTable tbCharterParty;
        private XRTableRow trCharterParty2;
        private XRTableCell tcAccountTitle;
        private DetailReportBand DetailReport5;
        private DetailBand Detail6;
        private XRTableCell tcCharterPartyDateTitle;
        private XRTableCell tcCharterPartyValue;
        private XRTableRow trCharterParty3;
        private XRTableCell tcPortTitle;
        private XRTableCell tcPortValue;
        private XRTableCell xrTableCell1;
        private XRTableRow trCharterParty4;
        private XRTableCell tcCargoTitle;
        private XRTableCell tcCargoValue;
        private XRTableCell tcQuantityValue;
        private XRTableCell tcDemurrageRateTitle;
        private XRTableCell tcDemurrageRateValue;
        private XRTableCell tcDemurrageRateUnit;
        private XRTableRow trCharterParty5;
        private XRTableCell tcRateTitle;
        private XRTableCell tcRateValue;
        private XRTableCell tcRateUnit;
        private XRTableCell tcRateTerm;
        private XRTableCell tcDespatchRateTitle;
        private XRTableCell tcDespatchRateValue;
        private XRTableCell tcDespatchRateUnit;
        private XRTableCell tcAccountValue;
        private XRTableRow tcCharterParty1;
        private XRTableCell tcVesselTitle;
        private XRTableCell tcVesselValue;
        private XRTableCell tcVoyageNumberTitle;
        private XRTableCell tcVoyageNumberValue;
        private XRLabel xrLabel2;
        private XRPanel xrPanel3;
        private ReportHeaderBand ReportHeader1;
        private ReportFooterBand ReportFooter1;
        private XRLine xrLine3;
        private ReportHeaderBand ReportHeader2;
        private XRLabel xrLabel31;
        private XRLabel xrLabel29;
        private XRLabel lbLaytimeAllowed;
        private XRLabel xrLabel14;
        private XRLabel xrLabel13;
        private XRTable tbTimeTable;
        private XRTableRow trArrivalTime;
        private XRTableCell tcArrivedTitle;
        private XRTableCell tcArrivedPort;
        private XRTableCell tcArrivedValue;
        private ReportFooterBand ReportFooter2;
        private XRTableRow xrTableRow1;
        private XRTableCell tcNorTenderedTitle;
        private XRTableCell xrTableCell2;
        private XRTableCell tcNorTenderedValue;
        private XRTableRow xrTableRow2;
        private XRTableCell tcNorAcceptedTitle;
        private XRTableCell xrTableCell3;
        private XRTableCell tcNorAcceptedValue;
        private XRTableRow xrTableRow3;
        private XRTableCell tcLaytimeCommencedTitle;
        private XRTableCell xrTableCell4;
        private XRTableCell tcLaytimeCommencedValue;
        private XRTableRow xrTableRow4;
        private XRTableCell tcLaytimeCompletedTitle;
        private XRTableCell xrTableCell5;
        private XRTableCell tcLaytimeCompletedValue;
        private XRLine xrLine4;
        private XRLabel xrLabel59;
        private XRLabel xrLabel60;
        private XRLabel xrLabel61;
        private XRLabel xrLabel56;
        private XRLabel xrLabel57;
        private XRLabel xrLabel58;
        private XRLabel xrLabel55;
        private XRLabel xrLabel54;
        private XRLabel xrLabel35;
        private XRLabel xrLabel39;
        private XRLabel xrLabel43;
        private XRLabel xrLabel44;
        private XRLabel xrLabel47;
        private XRLabel xrLabel48;
        private XRLabel xrLabel49;
        private XRLabel xrLabel50;
        private XRLabel xrLabel51;
        private XRLabel xrLabel52;
        private XRLabel xrLabel53;
        private XRLabel xrLabel62;
        private DetailReportBand DetailReport6;
        private DetailBand Detail7;

        public Margins ActualMargin { get; private set; }
        /// <summary>
        /// Starts as a new settings object and is applied to the report in the constructor before
        /// any option values are read.
        /// </summary>
        public CustomReportSettings Settings { get; set; } = new CustomReportSettings();

        /// <summary>
        /// Builds a new collection from the actual laytime items on every read, so changes to the
        /// returned collection are not kept.
        /// </summary>
        private ObservableCollection<LaytimeOperationActualItem> Items
            => laytimeVM.LaytimeRecord.Actual.Items.ToRangeObservableCollection();

        private OptionManager OptionManager => OptionManager.Default;
        public string Company { get; set; }

        /// <summary>
        /// Backed by the pRemark parameter rather than a field; a value that is not a string reads
        /// back as null.
        /// </summary>
        public string ReportRemark
        {
            get { return Parameters["pRemark"].Value as string; }
            set { Parameters["pRemark"].Value = value; }
        }

        /// <summary>
        /// Can already be true right after construction, because SetPrintInfo may replace the
        /// remark that SetOption stored in originReportRemark.
        /// </summary>
        public bool IsReportRemarkChanged => originReportRemark != ReportRemark;

        public LaytimeOperationReport(LaytimeOperationVM sourceLaytimeVM)
        {
            // Must run first, because the later steps use Parameters and the LaytimeVM data
            // source.
            InitializeComponent();

            // laytimeVM must be assigned before SetOption and SetPrintInfo, which both read it.
            this.laytimeVM = this.ConvertToPrintItem(sourceLaytimeVM);
            this.originLaytimeVM = sourceLaytimeVM;

            this.PrintingSystem.AfterMarginsChange += AfterMarginsChange;
            this.Settings.ApplyTo(this);
            this.SetOption();
            // Runs after SetOption so that a remark from the view model, or else from personal
            // options, overwrites the remark derived from the remark type.
            this.SetPrintInfo(this.laytimeVM, this.OptionManager.PersonalOptions);

            // Binding the converted copy means all data-bound cells show the print copy, matching
            // what the handlers read.
            this.LaytimeVM.DataSource = this.laytimeVM;
            this.currencyRateData = this.laytimeVM.LaytimeRecord.Definition.Currency;
        }

        private void SetOption()
        {
            showFullCountryName = OptionManager.PersonalOptions.LocationNameType == LocationNameType.FullName;
            // A decimal place of 2 gives "F2", which becomes the format "{0:F2}" stored in
            // pDecimalPlace below.
            string decimalPlace = $"F{OptionManager.PersonalOptions.DecimalPlace}";
            
            // pTimeType holds the definition's time unit as set on this report.
            Parameters["pTimeType"].Value = this.laytimeVM.LaytimeRecord.Definition.TimeUnit;

            originReportRemark = ReportRemarkType.FromType(this.laytimeVM.LaytimeRecord.Definition.ReportRemarkType);
            ReportRemark = originReportRemark;

            // The doubled braces escape to literal braces, so the parameter holds a composite
            // format string such as "{0:F2}" that TcQuantityValue_BeforePrint hands to
            // String.Format.
            Parameters["pDecimalPlace"].Value = $"{{0:{decimalPlace}}}";
            // Time zones are shown in port descriptions only when the personal option views port
            // times in UTC.
            showTimeZone = OptionManager.PersonalOptions.ViewPortTimeZone == ViewPortTimeZoneType.UTC;
        }

        private void SetPrintInfo(LaytimeOperationVM laytimeVM, PersonalOptions option)
        {
            Company = laytimeVM.Company;
            // An empty or null view-model remark falls back to the personal options remark.
            ReportRemark = string.IsNullOrEmpty(laytimeVM.ReportRemark) ? option.ReportRemark : laytimeVM.ReportRemark;
        }

        private void TcPortValue_BeforePrint(object sender, CancelEventArgs e)
        {
            var control = sender as XRControl;
            // When the port is null, SetText receives null instead of a description.
            control?.SetText(laytimeVM.CharterOrVoyageVM.Port?.ToDescription(showFullCountryName, showTimeZone));
        }

        private void TcQuantityValue_BeforePrint(object sender, CancelEventArgs e)
        {
            var control = sender as XRControl;
            if (control == null) return;

            // With ShowContingencyAmount set, the cargo amount including contingency is printed in
            // place of the plain cargo amount.
            bool showContingency = this.laytimeVM.LaytimeRecord.Definition.ShowContingencyAmount;
            var amount = showContingency ? this.laytimeVM.LaytimeRecord.Definition.CargoAmountWithContingency : this.laytimeVM.LaytimeRecord.Definition.CargoAmount;
            // With pDecimalPlace "{0:F2}" and an amount of 1234.5 this gives "1234.50".
            String amountStr = String.Format($"{Parameters["pDecimalPlace"].Value}", amount);
            if (amountStr == null)
                amountStr = "";

            // The unit is appended after a space only when both the quantity and its unit are set;
            // otherwise the bare number is printed.
            if (this.laytimeVM.CharterOrVoyageVM.Quantity != null)
            {
                UnitType? quantityUnit = this.laytimeVM.CharterOrVoyageVM.Quantity.Unit;
                if (quantityUnit != null)
                {
                    amountStr = $"{amountStr} {quantityUnit}";
                }

            }
            control.Text = amountStr;
        }

        private void DemDesRate_BeforePrint(object sender, CancelEventArgs e)
        {
            var control = sender as XRControl;
            if (control == null) return;

            // The rate comes from the control's Tag; a Tag that is not CurrencyData leaves the
            // cell text unchanged.
            CurrencyData cargoCurrency = control.Tag as CurrencyData;
            if (cargoCurrency == null) return;

            bool hourTime = this.laytimeVM.LaytimeRecord.Definition.TimeUnit == TimeUnitType.Hour;
            // When the time unit is not Hour, the value is multiplied by 24, so a rate of 1000
            // prints as 24000; with Hour it prints as stored.
            CurrencyData currency = hourTime ? cargoCurrency : cargoCurrency * 24;

            // Formatting uses the rates captured in the constructor and the personal decimal
            // places.
            String originalControlValue = String.Format(
                $"{currency.ToDescription(currencyRateData, OptionManager.PersonalOptions.DecimalPlace, true, false)}");
            control.Text = originalControlValue;
        }

        private void LaytimeAllowed_BeforePrint(object sender, CancelEventArgs e)
        {
            var control = sender as XRControl;
            if (control == null) return;

            object o = control.Tag;
            double totalAllowedTimeSec;
            // Only a boxed double in Tag is formatted, read as a number of seconds; any other Tag
            // leaves the text as it is.
            if (!(o is double)) return;
            totalAllowedTimeSec = (double)o;

            TimeSpan span = TimeSpan.FromSeconds(totalAllowedTimeSec);
            // Seconds are dropped and hours are not padded: 183900 seconds is 2 days, 3 hours and
            // 5 minutes and prints as "2 3:05".
            control.Text = String.Format(
                "{0} {1}:{2:00}", span.Days, span.Hours, span.Minutes);
        }

        private void ArrivalPort_BeforePrint(object sender, CancelEventArgs e)
        {
            var control = sender as XRControl;
            // Describes the arrival-time port, not the charter port that TcPortValue_BeforePrint
            // prints.
            control?.SetText(laytimeVM.LaytimeRecord.Actual.ArrivalTime.Port?.ToDescription(showFullCountryName, showTimeZone));
        }

        private void LaytimeCommenced_BeforePrint(object sender, CancelEventArgs e)
        {
            var control = sender as XRControl;
            if (control == null) return;

            // In detention mode the commencement cell shows "-" and no port stay lookup is done.
            if (Parameters["pDetentionMode"].Value is bool detentionMode && detentionMode)
            {
                control.SetText("-");
                return;
            }

            var c = new
            {
                item = laytimeVM.CharterOrVoyageVM,
            };

            // Each early return below leaves the cell's existing text in place.
            if (c.item == null) return;

            var historyItems = laytimeVM.CharterOrVoyageVM.ActualPortStay;
            if (historyItems == null) return;

            if (c.item.LaytimeCommenced == null)
                return;

            // Port stays are matched by comparing their Arrival with LaytimeCommenced using ==.
            var items = historyItems.Where(i => i.Arrival == c.item.LaytimeCommenced);
            // With no port stay whose Arrival equals LaytimeCommenced, the cell keeps its text.
            if (!items.Any()) return;
            // The label depends on whether the charter or voyage item equals the first matching
            // port stay under ==; any other first match gives "SECOND TIME".
            control.SetText(c.item == items.First() ? "FIRST TIME" : "SECOND TIME");
        }

    }
}
