/*
 * Before-print handlers for an XtraReport, each reading a value left in the sending control's Tag
 * (a port, a lay-day count, a sheet or a vessel type), formatting it into the control's text and
 * then storing that text back in Tag. A later print then finds a string and leaves the control as
 * it is. Other helpers fill a table from the selected other items and pick the last load port.
 */
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Dialogs.Balancing;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Types;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

public partial class CargoReletReport3 : XtraReport, IReport {
    /// <summary>
    /// Leaves the control unchanged unless Tag holds an IPort; otherwise the text comes from
    /// PortFormatter using abod and aboe.
    /// </summary>
    private void ClearDaysTimeLostRepeatableSpaceDataBands(object sender, CancelEventArgs e) {
        XRControl control = sender as XRControl;
        if (control == null) {
            return;
        }

        IPort port = control.Tag as IPort;
        if (port == null) {
            return;
        }

        control.Text = PortFormatter.Format(port, abod, aboe);
        control.Tag = control.Text;
    }

    private void SetPortCalculationFormulaValues(object sender, System.ComponentModel.CancelEventArgs e) {
        double? numberOfLtDays;
        XRControl control = sender as XRControl;
        if (control == null) {
            return;
        }

        object tag = control.Tag;
        if (!(tag is double)) {
            return;
        }

        double ltDays = (double)tag;
        // The summer-zone flag is read again from VesselPortsDataSource on every print, so it
        // follows the data source's current state.
        numberOfLtDays = CountLtDays(ltDays, GetIsSummerZone(ApplyStateReader.Read(VesselPortsDataSource)));
        control.Text = string.Format(control.TextFormatString, numberOfLtDays);
        // The Tag then holds the text, so a second print finds no double and does not convert
        // the lay days again.
        control.Tag = control.Text;
    }

    /// <summary>
    /// Rows are filled in order from the selected items only, so the table needs at least as many
    /// rows as selected items, up to one more than CargoReletOtherItemTypeRowCount.
    /// </summary>
    private void AssignOtherValuesToRow(IList<OtherItem> other, XRTable table) {
        List<OtherItem> items = other.Where(x => x.IsSelected).ToList();
        for (int itemIndex = 0; itemIndex < items.Count; itemIndex++) {
            table.Rows[itemIndex].Cells[0].Text = items[itemIndex].OtherItemTypeDisplayName;
            SetCellValue(table.Rows[itemIndex].Cells[1], items[itemIndex].CommissionRate);
            // The break comes after the write, so rows 0 through CargoReletOtherItemTypeRowCount
            // are filled, one more than the count.
            if (itemIndex == Constants.CargoReletOtherItemTypeRowCount) {
                break;
            }
        }

        // When there are too many items, the last row is overwritten with a summary. For example,
        // with a row count of 3 and 6 selected items, row 3 shows the sum of items 3 to 5, with
        // null rates counted as 0, and a header formatted with 3.
        if (items.Count > Constants.CargoReletOtherItemTypeItemCount) {
            var sum = items.Where((item, index) => index >= Constants.CargoReletOtherItemTypeRowCount).Sum(x => x.CommissionRate ?? 0);
            table.Rows[Constants.CargoReletOtherItemTypeRowCount].Cells[0].Text = string.Format(Constants.CargoReletOtherItemTypeHeaderName, items.Count - Constants.CargoReletOtherItemTypeRowCount);
            SetCellValue(table.Rows[Constants.CargoReletOtherItemTypeRowCount].Cells[1], new double?(sum));
        }
    }

    /// <summary>
    /// Takes the last load port in collection order, or null when there is none.
    /// </summary>
    private string GetLoadPortName(System.Collections.ObjectModel.Collection<CargoReletPortItem> items) {
        CargoReletPortItem loadPort = items.Where(x => x.IsLoadPort).LastOrDefault();
        if (loadPort == null) {
            return null;
        }

        return GetPortName(loadPort);
    }

    private void SetBannerBalancingRate(object sender, CancelEventArgs e) {
        XRControl control = sender as XRControl;
        if (control == null) {
            return;
        }

        CargoReletSheet sheet = control.Tag as CargoReletSheet;
        if (sheet == null) {
            return;
        }

        // abri's value is cast to TimeUnitType, so it has to hold a value of that enum.
        control.Text = CommonHelper.GetBalanceBannerRateType((TimeUnitType)abri.Value, sheet.HireRate, AmountFormatter.Format(sheet.SheetVessel));
        control.Tag = control.Text;
    }

    private void SetBannerHireTypeBallast(object sender, CancelEventArgs e) {
        XRControl control = sender as XRControl;
        if (control == null) {
            return;
        }

        object tag = control.Tag;
        if (!(tag is CiiVesselType)) {
            return;
        }

        CiiVesselType vesselType = (CiiVesselType)tag;
        control.Text = EnumHelper.GetHirePeriodDayDialogTitle(vesselType);
        control.Tag = control.Text;
    }

    /// <summary>
    /// abog is disposed only on an explicit dispose, and the base report is disposed in every case.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && abog != null) {
            abog.Dispose();
        }

        base.Dispose(disposing);
    }
}
