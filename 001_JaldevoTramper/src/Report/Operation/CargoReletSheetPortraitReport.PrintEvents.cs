/*
 * Fills the portrait cargo relet sheet report as it prints. SetPrintInfo copies approval values,
 * department, name and title into report parameters, preferring the workbook's print options over
 * personal ones. SetCargoReletOther writes the non-zero other items into a table. The report's
 * BeforePrint handler loads four bunker summary subreports from the workbook held by cargoReletVM.
 * Per-control BeforePrint handlers turn each control's bound value into text, with currency
 * amounts formatted through currencyRateData and the pDecimal parameter, and they leave a control
 * unchanged when the sender or its value is missing or of another type.
 */
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Types;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Report.Operation
{
    public partial class CargoReletSheetPortraitReport : XtraReport, IReport
    {
        private void SetPrintInfo(OperationWorkbook workbook, PersonalOptions option)
        {
            // Approval code and the three approval names always come from the personal options;
            // the workbook has no say in them.
            pApproval0.Value = option.CalculateApprovalCode();
            pApproval1.Value = option.GetApprovalName1();
            pApproval2.Value = option.GetApprovalName2();
            pApproval3.Value = option.GetApprovalName3();
            // A workbook value wins only when it is non-empty, so a blank workbook department
            // falls back to the personal one.
            this.pDepartment.Value = string.IsNullOrEmpty(workbook.PrintOption.Department) ? option.PrintOption.Department : workbook.PrintOption.Department;
            this.pName.Value = string.IsNullOrEmpty(workbook.PrintOption.Name) ? option.PrintOption.Name : workbook.PrintOption.Name;

            this.ReportName = workbook.WorkbookName;
            this.ReportTitle = (string.IsNullOrEmpty(workbook.PrintOption.WorkbookTitle) ? option.PrintOption.WorkbookTitle : workbook.PrintOption.WorkbookTitle);
        }

        private string GetLastUpdatedPortItemId(Collection<CargoReletPortItem> items)
        {
            // Picks the last matching item in collection order, not by any timestamp; an empty
            // collection or one with no match yields null.
            var lastUpdatedItem = items.Where(item => item.IsNotNormalPortItem()).LastOrDefault();
            if (lastUpdatedItem == null)
            {
                return null;
            }
            else
            {
                return lastUpdatedItem.Id();
            }
        }

        /// <summary>
        /// Rows 0 and 1 are never touched here, so other items start at row 2. Items with a zero
        /// USD amount are dropped and the rest keep their order. With more than five items, the
        /// first five get a row and the row after them sums the rest.
        /// </summary>
        private void SetCargoReletOther(IList<OtherItem> other, XRTable table)
        {
            // Offset of the first row this method writes, since rows 0 and 1 are left alone.
            int normalItemCount = 2;
            // ToList materialises the filter so that Count and indexing below work on a fixed
            // list.
            IList<OtherItem> nonZeroItems = other.Where(o => o.AmountUsd != 0).ToList();

            // Math.Min caps the loop at five rows; with three items only rows 2 to 4 are written.
            for (int itemIndex = 0; itemIndex < Math.Min(nonZeroItems.Count, 5); itemIndex++) {
                table.Rows[normalItemCount + itemIndex].Cells[0].Text = nonZeroItems[itemIndex].Name;
                table.Rows[normalItemCount + itemIndex].Cells[1].SetCurrencyDataText(nonZeroItems[itemIndex].AmountUsd);
            }
            if (nonZeroItems.Count < 4) {
                table.Rows[normalItemCount + nonZeroItems.Count].Visible = true;
                table.Rows[normalItemCount + nonZeroItems.Count].Cells[0].Text = $"Others ({4 - nonZeroItems.Count})";
            }
            if (nonZeroItems.Count > 5)
            {
                // Skips the first five items by index; with seven items, indices 5 and 6 are
                // summed into row 7.
                CurrencyData remaining = nonZeroItems.Where((item, itemIndex) => itemIndex > 4).Select(item => item.AmountUsd).Sum();
                table.Rows[normalItemCount + 5].Cells[0].Text = "Others";
                table.Rows[normalItemCount + 5].Cells[1].SetCurrencyDataText(remaining);
            }
        }

        private void CargoReletSheetPortraitReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var cargoRelet = cargoReletVM.Workbook.CargoRelet;
            // One summary built from the edited sheet and CofRCalc feeds all four subreports
            // below.
            var bunkerSummary = cargoRelet.BCTCEditedSheet.GetBunkerSummaryData(cargoRelet.CofRCalc);
            // Main subreports load with VoyageCharter and sub subreports with TimeCharter; each
            // passes its current ReportSource in and stores the returned one back.
            srNormalMain.ReportSource = bunkerSummary.NormalMain.LoadBunkerSummary(BunkerSupplyType.VoyageCharter, this.srNormalMain.ReportSource);
            srNormalSub.ReportSource = bunkerSummary.NormalSub.LoadBunkerSummary(BunkerSupplyType.TimeCharter, this.srNormalSub.ReportSource);
            srEcaMain.ReportSource = bunkerSummary.EcaMain.LoadBunkerSummary(BunkerSupplyType.VoyageCharter, this.srEcaMain.ReportSource);
            srECASub.ReportSource = bunkerSummary.EcaSub.LoadBunkerSummary(BunkerSupplyType.TimeCharter, this.srECASub.ReportSource);
        }

        private void SetCellCurrencyData(XRControl control, CurrencyData value, bool showNullAsZero = true)
        {
            // When pDecimal does not hold an int, the as cast gives null for the decimal count.
            string text = value.GetCurrencyDataText(currencyRateData, this.pDecimal.Value as int?, showNullAsZero, true, false, false);
            control.Text = text;
        }

        private void CurrencyData_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var control = sender as XRControl;

            if (control != null)
            {
                var currencyData = control.GetCurrencyData();

                if (currencyData != null)
                {
                    // These head and sub freight, demurrage, despatch and liner term cells show a
                    // null amount as zero; every other currency cell passes false instead.
                    if (control == tcHeadFreight
                        || control == tcHeadNetFreight
                        || control == tcHeadDem
                        || control == tcHeadDes
                        || control == tcHeadLinerTerm
                        || control == tcSubFreight
                        || control == tcSubNetFreight
                        || control == tcSubDem
                        || control == tcSubDes
                        || control == tcSubLinerTerm
                        )
                    {
                        this.SetCellCurrencyData(control, currencyData);
                    }
                    else
                    {
                        this.SetCellCurrencyData(control, currencyData, false);
                    }
                }
            }
        }

        private void TcPortName_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var control = sender as XRControl;

            if (control != null)
            {
                // The as cast yields null for any value that is not an IPort, and such cells are
                // left untouched.
                var port = control.GetValue() as IPort;

                if (port != null)
                {
                    // The showFullCountryName and showTimeZone fields decide how much of the port
                    // name is printed.
                    control.CheckedText(port.GetFullName(showFullCountryName, showTimeZone));
                    control.HighlightIfWarning(control.Text);
                }
            }
        }

        private void TcWeatherFactor_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var control = sender as XRControl;

            if (control != null)
            {
                var value = control.GetValue();

                // Only a boxed double is formatted; null or any other numeric type leaves the cell
                // as it is.
                if (value is double)
                {
                    var baseValue = (double)value;

                    var rate = baseValue.ToWeatherFactor(this.pDecimal.Value as int?);

                    // A percent sign is appended after conversion, so a rate of 12.5 prints as
                    // "12.5%".
                    control.CheckedText($"{rate}%");
                    control.HighlightIfWarning();
                }
            }
        }

        private void PortSummary_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var control = sender as XRControl;

            if (control != null)
            {
                var cargoReletSheet = control.GetValue() as CargoReletSheet;

                if (cargoReletSheet != null)
                {
                    // The unboxing cast requires pTimeType to hold a TimeUnitType; null or another
                    // type throws InvalidCastException.
                    control.CheckedText(((TimeUnitType)pTimeType.Value).GetPortSummary(cargoReletSheet.GetTransportPlanName(), cargoReletSheet.Other.GetOtherName()));
                    control.HighlightIfWarning(control.Text);
                }
            }
        }

        private void VesselType_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var control = sender as XRControl;

            if (control != null)
            {
                var value = control.GetValue();

                // The type test skips values that are not CiiVesselType, including null.
                if (value is CiiVesselType)
                {
                    var ciiVesselType = (CiiVesselType)value;

                    control.CheckedText(ciiVesselType.ToCiiString());
                    control.HighlightIfWarning(control.Text);
                }
            }
        }

        private void LbProfit_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var xRLabel = sender as XRLabel;
            if (xRLabel != null)
            {
                // Defaults to the US dollar label, used whenever currencyRateData gives no
                // currency code.
                string title = $"{Resources.Resources.CommissionProfit}({Resources.Resources.USDollar})";
                string currency = currencyRateData.GetCurrencyCode();
                if (!string.IsNullOrEmpty(currency))
                {
                    // A non-empty code replaces the label, so a code of "EUR" prints the profit
                    // title followed by "(EUR)".
                    title = $"{Resources.Resources.CommissionProfit}({currency})";
                }
                xRLabel.Text = title;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components may be null, so it is disposed only on an explicit dispose and only when
            // it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
