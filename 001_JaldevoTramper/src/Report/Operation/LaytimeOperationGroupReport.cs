/*
 * Builds a DevExpress print report for a laytime operation group from its view model and the
 * user's current print options. The constructor takes the view model, reads currency rates,
 * applies the watermark and the display options, and binds the view model to the report's data
 * source. After that, BeforePrint handlers format labels from the values held in their Tag. They
 * turn currency data, laytime durations and port keys into text. They also show or hide the
 * time-table date and "from" cells row by row, using the view model's available items.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Data;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Laytime;
using System;
using System.Collections.ObjectModel;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using Jaldevo.Tramper.ViewModel.Base;
using Jaldevo.BaseHelper.Extension;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.Helper;
using DevExpress.XtraEditors.Internal;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.Core.Helper;

namespace Jaldevo.Tramper.Report.Operation
{
    public partial class LaytimeOperationGroupReport : XtraReport, ICustomSettingReport, IReport
    {
        private readonly LaytimeOperationGroupVM laytimeVM;
        private readonly CurrencyRateData currencyRateData;
        /// <summary>
        /// Set by SetOption from the current personal option and passed to the port formatter in
        /// ArrivalPort_BeforePrint.
        /// </summary>
        private bool showFullCountryName = false;
        private bool showTimeZone = false;
        /// <summary>
        /// Baseline remark taken from the view model when the report is built; stays null unless
        /// the print usage level is Offical.
        /// </summary>
        private string originReportRemark;

        public CustomReportSettings Settings { get; set; } = CustomReportSettings.CreateDefaultSettings();
        public Margins ActualMargin { get; private set; }
        public string Company { get; set; }
        public string ReportRemark
        {
            get
            {
                return pRemark.Value as string;
            }
            set
            {
                pRemark.Value = value;
            }
        }
        /// <summary>
        /// True once the remark parameter no longer equals the baseline, e.g. after the user edits
        /// it in preview.
        /// </summary>
        public bool IsReportRemarkChanged
        { 
            get
            {
                return (originReportRemark != ReportRemark);
            }
        }
        // private properties

        private ObservableCollection<LaytimeOperationActualItem> Items => laytimeVM.AvailableItems;
        // PersonalOption 관련 속성
        private Option OptionManager => Option.Instance;
        // constructors
        public LaytimeOperationGroupReport(LaytimeOperationGroupVM sourceLaytimeVM)
        {
            InitializeComponent();

            // A null view model falls back to ObtainLaytimeVM, so every later step works on the
            // laytimeVM field rather than the argument.
            laytimeVM = sourceLaytimeVM ?? ObtainLaytimeVM(sourceLaytimeVM);
            currencyRateData = CurrencyRateHelper.Instance.CurrencyRateData;
            PrintingSystem.AfterMarginsChange += AfterMarginsChange;
            CommonFunc.DesignMode(this);
            // SetPrintInfo and SetOption both read laytimeVM and the current option, so they must
            // run after the field is assigned.
            SetPrintInfo(laytimeVM, OptionManager.CurrentOption);
            SetOption();
            ObjectDataSourceHelper.InitCollection(LaytimeVM, laytimeVM);
        }
        private void SetOption()
        {
            if(OptionManager.CurrentOption.PrintNationUseDomain == PrintNation.Domain)
            {
                showFullCountryName = true;
            }
            else
            {
                showFullCountryName = false;
            }
            if (OptionManager.CurrentOption.PrintTimeUseZone)
            {
                showTimeZone = true;
            }
            else
            {
                showTimeZone = false;
            }
            // The digit count becomes a .NET numeric format string: a setting of 2 gives "F2", and
            // no setting gives "F0".
            if (OptionManager.CurrentOption.PrintPreviewDecimalPointDigit != null)
            {
                StringBuilder str = new StringBuilder();
                str.Append("F");
                str.Append(OptionManager.CurrentOption.PrintPreviewDecimalPointDigit);
                pDecimalPlace.Value = str.ToString();
            }
            else
            {
                pDecimalPlace.Value = "F0";
            }
            // The remark is copied in only at the Offical level; at other levels the pRemark
            // parameter keeps whatever value it already held.
            if (PrintHelper.GetPrintUsageLevel(laytimeVM) == PrintUsageLevel.Offical)
            {
                originReportRemark = laytimeVM.ReportRemark;
                this.ReportRemark = originReportRemark;
            }
        }
        // private functions
        private void SetPrintInfo(LaytimeOperationGroupVM laytimeVM, PersonalOptions option)
        {
            this.Watermark.Text = laytimeVM.CustomWatermark;
            // The text always comes from the view model, but the font is chosen from the option's
            // watermark when the view model's is null or empty.
            this.Watermark.Font = WatermarkHelper.GetWatermarkFont(string.IsNullOrEmpty(laytimeVM.CustomWatermark) ? option.CustomWatermark : laytimeVM.CustomWatermark);
        }
        private bool IsActualItems()
        {
            return Items.Count > 0;
        }
        #region DataBinding
        private void DemDesRate_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            XRLabel xrLabel = sender as XRLabel;

            if (xrLabel is null) return;

            // Labels whose Tag is not CurrencyData keep their existing text.
            if (!(xrLabel.Tag is CurrencyData tag)) return;
            string str = CurrencyRateHelper.CurrencyDataToString(tag, currencyRateData, OptionManager.CurrentOption.PrintPreviewDecimalPointDigit, idu: true);

            xrLabel.Text = str;

        }
        private void LaytimeAllowed_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
             XRLabel xrLabel = sender as XRLabel;

            if (xrLabel is null) return;
            // The Tag holds a laytime amount as a double; CommonFunc.ConvertTime turns it into a
            // TimeSpan.
            if (!(xrLabel.Tag is double tag)) return;
            TimeSpan timeSpan = CommonFunc.ConvertTime(tag);

            // Uses whole days plus leftover hours and minutes, so 1 day 2 hours 30 minutes prints
            // as "1D 2H 30M" rather than total hours.
            string sT = $"{timeSpan.Days}D {timeSpan.Hours}H {timeSpan.Minutes}M";
            xrLabel.Text = sT;
        }
        private void ArrivalPort_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            XRLabel xrLabel = sender as XRLabel;

            if (xrLabel is null) return;
            if (!(xrLabel.Tag is int tag)) return;
            // The int Tag is the key for the entry port; the result is formatted with the
            // country-name and time-zone flags from SetOption.
            xrLabel.Text = laytimeVM.SearchEntryPortListViewItem(tag).ConvertFullToString(showFullCountryName, showTimeZone);

        }
        private void TimeTable_DateInfo_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            XRLabel xrLabel = sender as XRLabel;

            if (xrLabel is null) return;
            // The Tag is the row index into Items; with no items the label's visibility is left
            // unchanged.
            if (!(xrLabel.Tag is int tag)) return;
            if (!IsActualItems()) return;

            // The first and last rows always show their date parts.
            if (tag == 0 || tag == Items.Count - 1)
            {
                xrLabel.Visible = true;
                return;
            }
            // When the previous row has no evaluated time there is nothing to compare against, so
            // the label shows; a row without its own evaluated time hides it.
            if (Items[tag - 1].EvaluatedTimePT == null)
            {
                xrLabel.Visible = true;
                return;
            }
            if (Items[tag].EvaluatedTimePT == null)
            {
                xrLabel.Visible = false;
                return;
            }
            if (sender == lbMonth)
            {
                // A date part shows only where it changes from the previous row; for example, 31
                // March followed by 1 April shows the month label.
                xrLabel.Visible = Items[tag - 1].LaytimeOperationTime.EvaluatedTime?.Date.Month != Items[tag].LaytimeOperationTime.EvaluatedTime?.Date.Month;
                return;
            }
            if (sender == lbDate)
            {
                xrLabel.Visible = Items[tag - 1].LaytimeOperationTime.EvaluatedTime?.Date.Day != Items[tag].LaytimeOperationTime.EvaluatedTime?.Date.Day;
                return;
            }
            if (sender == lbDayOfWeek)
            {
                xrLabel.Visible = Items[tag - 1].LaytimeOperationTime.EvaluatedTime?.Date.DayOfWeek != Items[tag].LaytimeOperationTime.EvaluatedTime?.Date.DayOfWeek;
                return;
            }
        }
        private void TimeTable_From_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            XRLabel xrLabel = sender as XRLabel;

            if (xrLabel is null) return;
            if (!(xrLabel.Tag is int tag)) return;
            if (!IsActualItems()) return;

            // Rows that apply a coefficient always show the "from" cell; other rows hide it only
            // when the lay/can type is FromLayCanCommenced.
            if (ApplyCoefficientItemsHelper.ItemIsApplyCoefficient(Items[tag].LaytimeOperationTime))
            {
                xrLabel.Visible = true;
                return;
            }
            else
            {
                if(Items[tag].LaytimeOperationTime.LayCanType == LayCanType.FromLayCanCommenced)
                {
                    xrLabel.Visible = false;
                    return;
                }
                else
                {
                    xrLabel.Visible = true;
                    return;
                }
            }
        }
        #endregion
    }
}
