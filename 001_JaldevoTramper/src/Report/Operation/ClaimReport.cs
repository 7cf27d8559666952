/*
 * Builds a printable claim report for one operation sheet from a claim list view model. The
 * constructor fills the fixed header cells with vessel, voyage, hire, address commission and CEV
 * rate text. It also sets the document name and company, then binds the claim kinds and the
 * workbook to the two binding sources. While the report prints, the BeforePrint handlers fill
 * group titles, claim names, currency amounts and durations, either from the OffHire band's
 * current row or from each cell's Tag. The decimal place and the sheet's currency rate data are
 * read once in the constructor, and the handlers use them later.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Common;
using Jaldevo.App.Operation;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Info;
using Jaldevo.Tramper.Info.Bunker;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Report.Operation
{
    public partial class ClaimReport : XtraReport, IReport
    {
        /// <summary>
        /// Read once from the sheet currency option. It is used both in the two format parameters
        /// and in currency cell formatting, so printed amounts and parameter formats use the same
        /// precision.
        /// </summary>
        private readonly int decimalPlace;
        /// <summary>
        /// Rate data of the claim list's sheet. CurrencyCell_BeforePrint passes it to the currency
        /// conversion so amounts are shown against this sheet's rates, not ones read at print time.
        /// </summary>
        private readonly CurrencyRateData sheetCurrencyRateData;

        private IContainer components;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private XRLabel lbTitle;
        private BindingSource bsClaim;
        private DetailReportBand DetailReport;
        private DetailBand SheetInfo;
        private BindingSource bsOperation;
        private DetailReportBand OffHire;
        private GroupHeaderBand TypeHeader;
        private XRLabel lbTypeName;
        private DetailBand OffHireInfo;
        private XRTable tOffHireInfo;
        private XRTableRow trOffHireName;
        private XRTableCell tcOffHireName;
        private ReportFooterBand ReportFooter;
        private DetailReportBand HireReport;
        private DetailBand Hire;
        private XRTable tHire;
        private XRTableRow trStartTime;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell tcStartTimeValue;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableRow trEndTime;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell tcEndTimeValue;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell24;
        private DetailReportBand CevReport;
        private DetailBand Cev;
        private XRTable tCev;
        private XRTableRow trOffHireCev;
        private XRTableCell xrTableCell44;
        private XRTableCell tcCevTitle;
        private XRTableCell xrTableCell53;
        private XRTableCell tcCevValue;
        private ReportHeaderBand ReportHeader;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell2;
        private XRTable tSheetInfo;
        private XRTableRow trVessel;
        private XRTableCell tcVesselTitle;
        private XRTableCell tcVesselName;
        private XRTableRow trVoyage;
        private XRTableCell tcVoyageTitle;
        private XRTableCell tcVoyageName;
        private XRTableRow trHire;
        private XRTableCell tcHireRateTitle;
        private XRTableCell tcHireRateValue;
        private XRTableRow trAddressCommission;
        private XRTableCell tcAddressCommissionRateTitle;
        private XRTableCell tcAddressCommissionRateValue;
        private XRTableRow trCev;
        private XRTableCell tcCevRateTitle;
        private XRTableCell tcCevRateValue;
        private XRTableRow trHireRate;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell tcNetDuration;
        private XRTableCell xrTableCell13;
        private XRTableCell tcGrossHire;
        private XRTableCell tcUnitHire;
        private XRTableCell tcHireOperator;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell tcStartTimeTitle;
        private XRTableCell xrTableCell20;
        private XRTableCell tcEndTimeTitle;
        private XRTableRow trDurationRate;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableCell tcDurationOperator;
        private XRTableCell tcDurationRate;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRTableCell tcGrossDuration;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell31;
        private DetailReportBand AddressCommissionReport;
        private DetailBand AddressCommission;
        private XRTable tAddressCommission;
        private XRTableRow trOffHireAddressCommission;
        private XRTableCell xrTableCell29;
        private XRTableCell tcAddressCommissionTitle;
        private XRTableCell tcOffHireAddressCommissionRateValue;
        private XRTableCell tcAddressCommissionValue;
        private XRTableCell xrTableCell37;
        private DetailReportBand AddressCommissionItemReport;
        private DetailBand AddressCommissionItem;
        private XRTable tAddressCommissionItem;
        private XRTableRow trAddressCommissionItem;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell35;
        private XRTableCell tcAddressCommissionItemTitle;
        private XRTableCell tcAddressCommissionItemRateValue;
        private XRTableCell tcAddressCommissionItemValue;
        private XRTableCell xrTableCell41;
        private DetailReportBand BunkerReport;
        private DetailBand Bunker;
        private XRTable tBunker;
        private XRTableRow trBunker;
        private XRTableCell xrTableCell36;
        private XRTableCell tcBunkerTitle;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell42;
        private DetailReportBand BunkerItemReport;
        private DetailBand BunkerItem;
        private XRTable tBunkerItem;
        private XRTableRow trBunkerItem;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell43;
        private XRTableCell tcBunkerName;
        private XRTableCell tcQuantity;
        private XRTableCell tcBunkerOperator;
        private XRTableCell xrTableCell48;
        private XRTableCell tcUnitPrice;
        private XRTableCell xrTableCell50;
        private XRTableCell tcPrice;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell47;
        private XRTableCell tcOffHireCevRateValue;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell38;
        private XRTableCell tcCevUnitType;
        private DetailReportBand AdditionalCostReport;
        private DetailBand AdditionalCost;
        private XRTable tAdditionalCost;
        private XRTableRow trAdditionalCost;
        private XRTableCell xrTableCell46;
        private XRTableCell tcAdditionalCostTitle;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell52;
        private DetailReportBand AdditionalCostItemReport;
        private DetailBand AdditionalCostItem;
        private XRTable tAdditionalCostItem;
        private XRTableRow trAdditionalCostItem;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell54;
        private XRTableCell tcAdditionalCostItemTitle;
        private XRTableCell xrTableCell56;
        private XRTableCell tcAdditionalCostItemValue;
        private DetailReportBand DetailReport1;
        private DetailBand Detail1;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell57;
        private XRTableCell xrTableCell58;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell60;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell63;
        private XRTableCell xrTableCell64;
        private XRTableCell xrTableCell65;
        private XRTableCell xrTableCell66;
        private XRTableCell xrTableCell67;
        private XRTableCell xrTableCell68;
        /// <summary>
        /// Both parameters hold a format string built as a resource prefix, a colon and the decimal
        /// place. For example, with a decimal place of 2 each value ends in ":2".
        /// </summary>
        private Parameter pDecimalPlace;
        private Parameter pDecimalPercent;
        private XRLabel xrLabel1;

        /// <summary>
        /// Resolves to the shared singleton on every access. The constructor reads the sheet
        /// currency and the personal options through it.
        /// </summary>
        private OptionManager OptionManager => OptionManager.Instance;

        /// <summary>
        /// Set during construction by SetPrintInfo. It holds the workbook's company name, or the
        /// personal options company name when the workbook's name is null or empty.
        /// </summary>
        public string Company { get; set; }

        /// <summary>
        /// The order matters: the designer controls and parameters must exist before any of them is
        /// written. decimalPlace must be assigned before the parameters are formatted from it. The
        /// data sources are assigned last, after the static header text is in place.
        /// </summary>
        public ClaimReport(ClaimListVM claimListVM)
        {
            // Creates the bands, tables, cells, binding sources and parameters that every later
            // line in the constructor writes to.
            InitializeComponent();

            decimalPlace = OptionManager.SheetCurrency.DecimalPlace;
            sheetCurrencyRateData = claimListVM.Sheet.CurrencyRateData;

            // The values are strings, not numbers. A decimal place of 3 gives the DecimalPlace
            // resource text followed by ":3".
            pDecimalPlace.Value = $"{Resource.DecimalPlace}:{decimalPlace}";
            pDecimalPercent.Value = $"{Resource.ColonPercent}:{decimalPlace}";

            SetSheetInfo(claimListVM.Workbook, claimListVM.Hires, claimListVM.SheetCev);
            SetPrintInfo(claimListVM.Workbook, OptionManager.PersonalOptions);

            // The claim binding source receives the claim kinds. The operation source receives the
            // workbook itself, so bands bound to it see the whole workbook object.
            bsClaim.DataSource = claimListVM.ClaimKind;

            bsOperation.DataSource = claimListVM.Workbook;
        }

        #region Method
        /// <summary>
        /// Writes the static sheet header cells. The rate texts are produced by the HireInfo and
        /// CommissionInfo helpers from the full hire list, so the header shows every hire's rate
        /// however many hires there are. The CEV rate comes from the sheet-level CEV object
        /// instead.
        /// </summary>
        private void SetSheetInfo(OperationWorkbook workbook, IReadOnlyList<Hire> hires, Cev2 sheetCev)
        {
            tcVesselName.Text = workbook.Vessel.DisplayName;
            tcVoyageName.Text = workbook.VoyageName;
            tcHireRateValue.Text = HireInfo.GetRateText(hires);

            tcAddressCommissionRateValue.Text = CommissionInfo.AddressCommission.GetRateText(hires);
            tcCevRateValue.Text = CommissionInfo.Cev.GetRateText(sheetCev);
        }

        /// <summary>
        /// Sets what the print preview and export use to identify this report. The report's
        /// DisplayName is the print-user resource text followed directly by the voyage name, with
        /// no separator added.
        /// </summary>
        private void SetPrintInfo(OperationWorkbook workbook, PersonalOptions option)
        {
            DisplayName = string.Concat(Resource.PrintUserInfo, workbook.VoyageName);
            // An empty workbook company name counts the same as null, so the personal options
            // company is used in both cases.
            Company = string.IsNullOrEmpty(workbook.Company.Name) ? option.Company.Name : workbook.Company.Name;
        }

        /// <summary>
        /// Shows or hides the start time, end time and duration-rate rows together, so the hire
        /// table never shows only some of the off-hire timing rows.
        /// </summary>
        private void SetOffHireOnlyRowsVisible(bool isVisible)
        {
            trStartTime.Visible = isVisible;
            trEndTime.Visible = isVisible;
            trDurationRate.Visible = isVisible;
        }

        /// <summary>
        /// Off-hire items are named from their ports, and every other claim uses its kind name.
        /// When the view item stands for more than one claim, "(*)" is appended with no space. For
        /// example, a kind name "Demurrage" with IsMultiple true prints as "Demurrage(*)".
        /// </summary>
        private string GetClaimName(ClaimViewItem claimViewItem)
        {
            var offHireItem = claimViewItem.Item as OffHireItem;
            // The cast yields null for non off-hire items, so they fall back to ClaimKindName.
            var claimName = offHireItem != null ? GetOffHireName(offHireItem) : claimViewItem.ClaimKindName;
            if (claimViewItem.IsMultiple)
            {
                return string.Concat(claimName, "(*)");
            }
            return claimName;
        }

        /// <summary>
        /// Builds an off-hire title from the item name plus its ports. A missing start port falls
        /// back to the previous port, and a missing end port falls back to the next port. In port,
        /// only the start port is appended. At sea, both ports are appended as "Name Start - End",
        /// for example "Off hire A - B".
        /// </summary>
        private string GetOffHireName(OffHireItem offHireItem)
        {
            var startPort = offHireItem.StartPort ?? offHireItem.PreviousPort;
            var endPort = offHireItem.EndPort ?? offHireItem.NextPort;

            var sailingType = offHireItem.SailingType;
            // Each port name is requested with both display flags false, so port formatting is the
            // same in both branches.
            if (sailingType == OffHireSailingType.InPort)
            {
                if (startPort != null)
                {
                    return string.Concat(offHireItem.Name, " ", PortInfo.GetPortName(startPort, false, false));
                }
            }
            else if (sailingType == OffHireSailingType.AtSea)
            {
                // At sea needs both ends. If either is still null after the fallbacks, the
                // port-free name below is used rather than a half-filled range.
                if (startPort != null && endPort != null)
                {
                    return string.Concat(offHireItem.Name, " ", PortInfo.GetPortName(startPort, false, false), " - ", PortInfo.GetPortName(endPort, false, false));
                }
            }
            // Reached for any other sailing type, or when the required ports are missing.
            return offHireItem.Name;
        }
        #endregion

        #region Event
        /// <summary>
        /// Titles each claim-type group from the first row the OffHire band is on when the header
        /// prints. If that row is not a ClaimViewItem, the label keeps whatever text it had before.
        /// </summary>
        private void TypeHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var firstRow = OffHire.GetCurrentRow() as ClaimViewItem;
            if (firstRow != null)
            {
                lbTypeName.Text = ClaimInfo.GetClaimName(firstRow.ClaimKind);
            }
        }

        /// <summary>
        /// Works for any table cell it is attached to, because it writes to the sender cell. The
        /// text is cleared to null when the OffHire band has no current ClaimViewItem, so a stale
        /// name from an earlier row cannot carry over.
        /// </summary>
        private void ClaimNameCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var cell = sender as XRTableCell;
            if (cell != null)
            {
                var viewItem = OffHire.GetCurrentRow() as ClaimViewItem;
                cell.Text = viewItem != null ? GetClaimName(viewItem) : null;
            }
        }

        /// <summary>
        /// Expects the cell's Tag to hold a CurrencyData. The value is converted using the sheet
        /// rate data captured at construction and the configured decimal place. When the Tag is
        /// anything else, including null, the cell's text is left unchanged.
        /// </summary>
        private void CurrencyCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var cell = sender as XRTableCell;
            if (cell != null)
            {
                var data = cell.Tag as CurrencyData;
                if (data != null)
                {
                    var text = ConvertCurrencyInfo.GetShowWithoutSheetCurrency(data, sheetCurrencyRateData, decimalPlace, true, false);
                    cell.Text = text;
                }
            }
        }

        /// <summary>
        /// Turns a TimeSpan in the cell's Tag into whole days. TimeSpan.Days drops the remaining
        /// hours, so 3 days 20 hours prints as "3" followed by the day resource text. A negative
        /// span gives a negative day count.
        /// </summary>
        private void DurationCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var cell = sender as XRTableCell;
            if (cell != null)
            {
                var value = cell.Tag;
                if (value is TimeSpan span)
                {
                    // The Tag is replaced with the integer day count. After that it no longer
                    // matches TimeSpan, so a later call that sees the same Tag leaves the text as
                    // it is.
                    cell.Tag = span.Days;
                    cell.Text = $"{span.Days.ToString()}{Resource.Day}";
                }
            }
        }
        #endregion
    }
}
