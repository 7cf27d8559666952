/*
 * Formats a landscape cargo relet sheet report while it prints. Most BeforePrint handlers parse
 * the raw value bound into a control's Text back into an object with ParseToObject, then replace
 * the Text with display text. Several handlers also store the control's SummaryRunning() result in
 * its Tag. Every currency cell goes through SetCellCurrencyData, which reads the report's
 * currencyRateData and the current user's Kind. The report-level handler rebuilds four bunker
 * subreports from the relet's main and auxiliary engine consumption.
 */
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Windows.Operation;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Jaldevo.Tramper.Report.Operation
{
    public partial class CargoReletSheetLandscapeReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport
    {
        /// <summary>
        /// Writes into a fixed table layout: rows 0-5 and row 8 must exist and hold at least five
        /// cells each, and rows 6 and 7 are never written here.
        /// </summary>
        void SetCargoReletOther(IList<OtherItem> other, DevExpress.XtraReports.UI.XRTable table)
        {
            List<OtherItem> otherItems = other.Where(x => x != null).ToList();
            // Rows start at 0; with more than six items only the first six get a row here. Nulls are
            // dropped first, so a row index matches the item's position among non-null items only.
            for (int row = 0; row < Math.Min(otherItems.Count, 6); row++)
            {
                table.Rows[row].Cells[1].Text = otherItems[row].Name;
                SetCellCurrencyData(table.Rows[row].Cells[4], otherItems[row].Amount);
            }

            // With more than six items, row 8 shows how many items follow the sixth and their
            // summed amount.
            if (otherItems.Count > 6)
            {
                // The index filter keeps positions 6 and up, so with eight items the amounts of
                // items 6 and 7 are summed, and row 8's name cell reads "2".
                var otherTotal = otherItems.Where((item, itemIndex) => itemIndex > 5).Sum(item => item.Amount);
                table.Rows[8].Cells[1].Text = $"{otherItems.Count - 6:#0}";
                SetCellCurrencyData(table.Rows[8].Cells[4], otherTotal);
            }
        }

        /// <summary>
        /// Whatever was in control.Text is overwritten by ToDisplayText. showNullAsZero defaults to
        /// true, so only callers that pass false change how an empty amount is shown.
        /// </summary>
        void SetCellCurrencyData(DevExpress.XtraReports.UI.XRControl control, CurrencyData value, bool showNullAsZero = true)
        {
            string str = value.ToDisplayText(currencyRateData, Service.Application.Service.UserInfoService.Kind, showNullAsZero, false);
            control.Text = str;
        }

        #region Bunker
        /// <summary>
        /// Merges main and auxiliary engine consumption into one VesselConsumptionData, then gives
        /// each of the four subreports its own part and supply type. Each subreport's current
        /// ShowingPage is passed through unchanged.
        /// </summary>
        void CargoReletSheetLandscapeReport_BeforePrint(object sender, CancelEventArgs e)
        {
            VesselConsumptionData vesselConsumptionData = cargoReletVM.CargoRelet.MainEngineConsumption.ToVesselConsumptionData(cargoReletVM.CargoRelet.AuxiliaryEngineConsumption);
            srNormalMain.ReportSource = vesselConsumptionData.NormalMainEngine.ToBunkerSubreport(BunkerSupplyType.MainEngine, srNormalMain.ShowingPage);
            srNormalSub.ReportSource = vesselConsumptionData.NormalAuxiliaryEngine.ToBunkerSubreport(BunkerSupplyType.AuxiliaryEngine, srNormalSub.ShowingPage);
            srEcaMain.ReportSource = vesselConsumptionData.EcaMainEngine.ToBunkerSubreport(BunkerSupplyType.EcaMainEngine, srEcaMain.ShowingPage);
            srEcaSub.ReportSource = vesselConsumptionData.EcaAuxiliaryEngine.ToBunkerSubreport(BunkerSupplyType.EcaAuxiliaryEngine, srEcaSub.ShowingPage);
        }
        #endregion Bunker

        #region Content

        /// <summary>
        /// Shared handler that picks its formatting by which cell raised the event. Each branch
        /// returns after formatting, so a cell is formatted once. Cells not listed here keep their
        /// bound text.
        /// </summary>
        void CurrencyData_BeforePrint(object sender, CancelEventArgs e)
        {
            DevExpress.XtraReports.UI.XRControl control = sender as DevExpress.XtraReports.UI.XRControl;
            if (control != null)
            {
                // Head
                if (control.Equals(tcHeadFreight) || control.Equals(tcHeadNetFreight) || control.Equals(tcHeadLinerTerms))
                {
                    // The bound text holds a serialized CurrencyData, which is parsed back before
                    // it is formatted.
                    SetCellCurrencyData(control, control.Text.ParseToObject<CurrencyData>());
                    return;
                }
                if (control.Equals(tcHeadDem) || control.Equals(tcHeadDes))
                {
                    // Demurrage and despatch cells pass false for showNullAsZero, unlike the
                    // freight, net freight and liner terms cells.
                    SetCellCurrencyData(control, control.Text.ParseToObject<CurrencyData>(), false);
                    return;
                }
                // Sub
                if (control.Equals(tcSubFreight) || control.Equals(tcSubNetFreight) || control.Equals(tcSubLinerTerms))
                {
                    SetCellCurrencyData(control, control.Text.ParseToObject<CurrencyData>());
                    return;
                }
                if (control.Equals(tcSubDem) || control.Equals(tcSubDes))
                {
                    // Same split as the head cells: sub demurrage and despatch also pass false.
                    SetCellCurrencyData(control, control.Text.ParseToObject<CurrencyData>(), false);
                }
            }
        }
        void TcPortName_BeforePrint(object sender, CancelEventArgs e)
        {
            DevExpress.XtraReports.UI.XRControl control = sender as DevExpress.XtraReports.UI.XRControl;
            if (control != null)
            {
                // Only values that parse to IPort are reformatted, using the report's
                // showFullCountryName and showTimeZone settings. Any other value keeps its bound
                // text and Tag.
                var port = control.Text.ParseToObject() as IPort;
                if (port != null)
                {
                    control.Text = port.ToDisplayName(showFullCountryName, showTimeZone);
                    control.Tag = control.SummaryRunning();
                }
            }
        }
        void LbWeatherFactor_BeforePrint(object sender, CancelEventArgs e)
        {
            var label = sender as DevExpress.XtraReports.UI.XRControl;
            if (label != null)
            {
                // For a double, the Tag is used as the format string, so it must hold one with a
                // {0} placeholder. Otherwise the value is cast to string, so it is expected to be
                // a string or null.
                var value = label.Text.ParseToObject();
                if (value is double valueDouble)
                {
                    var result = valueDouble.ConvertFromPercentage(Jaldevo.Tramper.Service.Application.Service.UserInfoService.Kind);
                    label.Text = string.Format(label.Tag.ToString(), result);
                }
                else
                {
                    label.Text = (string)value;
                }
            }
        }
        void PortSummary_BeforePrint(object sender, CancelEventArgs e)
        {
            var control = sender as DevExpress.XtraReports.UI.XRControl;
            if (control != null)
            {
                // The bound value must be a whole CargoReletSheet. The pTimeType report parameter,
                // cast to TimeUnitType, chooses the unit used for the port time summary.
                var cargoReletSheet = control.Text.ParseToObject() as CargoReletSheet;
                if (cargoReletSheet != null)
                {
                    control.Text = ((TimeUnitType)pTimeType.Value).ToDisplayText(cargoReletSheet.Ports, cargoReletSheet.StartDate.ToUserKind());
                    control.Tag = control.SummaryRunning();
                }
            }
        }
        void VesselType_BeforePrint(object sender, CancelEventArgs e)
        {
            var label = sender as DevExpress.XtraReports.UI.XRControl;
            if (label != null)
            {
                var value = label.Text.ParseToObject();
                // Only CiiVesselType values are replaced by their description. Other values are
                // left as bound.
                if (value is Jaldevo.Types.CiiVesselType enumValue)
                {
                    label.Text = enumValue.ToDescription();
                    label.Tag = label.SummaryRunning();
                }
            }
        }
        void LbProfit_BeforePrint(object sender, CancelEventArgs e)
        {
            var label = sender as DevExpress.XtraReports.UI.XRLabel;
            if (label != null)
            {
                // With a currency unit such as "USD" the header reads "BAL (USD)". With a null or
                // empty unit the label text is cleared.
                var currencyUnit = currencyRateData.CurrencyUnit;
                string text;
                if (!currencyUnit.IsNullOrEmpty())
                {
                    text = $"BAL ({currencyUnit})";
                }
                else
                {
                    text = null;
                }
                label.Text = text;
            }
        }

        #endregion Content

        /// <summary>
        /// Releases the designer's components container, when there is one, before the base report
        /// disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
