/*
 * Handlers and helpers that fill the cells of a DevExpress report. Each handler takes the sending
 * control and reads its current column value. Only when that value has the expected type does it
 * replace the control's text and set Tag; any other value leaves the control as it was.
 * FillOtherItemsTable writes items into fixed rows of a table, and Dispose releases one held
 * object before the base report.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Report.Types;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Types;

public partial class CargoReletReport2 : XtraReport, IReport
{
    private void FillOtherItemsTable(IList<OtherItem> other, XRTable table)
    {
        // Items with a null Value are dropped first, so row positions follow the filtered list and
        // not the input list.
        List<OtherItem> other1 = other.Where(i => i.Value != null).ToList();
        for (var index = ConstantProvider.IntConstantProvider(0); index < other1.Count; index++)
        {
            table.Rows[index].Cells[ConstantProvider.IntConstantProvider(0)].Text = other1[index].Description;
            SetValue(table.Rows[index].Cells[ConstantProvider.IntConstantProvider(1)], other1[index].Value);
            if (index == ConstantProvider.IntConstantProvider(6))
                break;
        }
        if (other1.Count <= ConstantProvider.IntConstantProvider(4))
            return;
        // The positional Where counts positions in the filtered list, and the summed values go
        // into the value cell of a single summary row.
        var dbl = other1.Where((i, index) => index >= 4).Sum(i => i.Value);
        table.Rows[ConstantProvider.IntConstantProvider(6)].Cells[ConstantProvider.IntConstantProvider(0)].Text =
            string.Format(StringTable2.StringResolver(25835), other1.Count - ConstantProvider.IntConstantProvider(6));
        SetValue(table.Rows[ConstantProvider.IntConstantProvider(6)].Cells[ConstantProvider.IntConstantProvider(1)], dbl);
    }

    private string GetLastPortName(Collection<CargoReletPortItem> items)
    {
        // Takes the last flagged item in collection order; an empty collection, or one with no
        // flagged item, gives null.
        var a = items.Where(i => i.IsPastPort).LastOrDefault();
        if (a == null)
            return null;
        return a.GetPortName();
    }

    private void OnPriceTextFormat(object sender, CancelEventArgs e)
    {
        var control = sender as XRControl;
        if (control == null)
            return;
        if (!(control.GetCurrentColumnValue() is IPort vslValue))
            return;
        control.Text = PortFormatter.Format(vslValue, HasCargoData, abar);
        control.Tag = control.Text;
    }

    private void FormatNumericCell(object sender, CancelEventArgs e)
    {
        var control = sender as XRControl;
        if (control == null)
            return;
        var vslValue = control.GetCurrentColumnValue();
        if (!(vslValue is double value))
            return;

        // The double is converted to this report's current unit before it is formatted with the
        // control's own format string.
        var converted = value.ConvertUnit(UnitManager.GetCurrent(this));
        control.Text = string.Format(control.TextFormatString, converted);
        // Unlike the other handlers, Tag keeps the converted number rather than the displayed
        // text.
        control.Tag = converted;
    }

    private void SetTimeUnitText(object sender, CancelEventArgs e)
    {
        var control = sender as XRControl;
        if (control == null)
            return;
        if (!(control.GetCurrentColumnValue() is CargoReletSheet vslValue))
            return;
        // The total quantity is formatted first and passed in along with the sheet itself.
        control.Text = TimeUnitUtility.CustomFormat((TimeUnitType)abce.Value, vslValue, AmountFormatter.Format(vslValue.GetTotalQuantity()));
        control.Tag = control.Text;
    }

    private void SetVesselTypeText(object sender, CancelEventArgs e)
    {
        var control = sender as XRControl;
        if (control == null)
            return;
        if (!(control.GetCurrentColumnValue() is CiiVesselType vslValue))
            return;
        control.Text = vslValue.ToString();
        control.Tag = control.Text;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && abat != null)
            abat.Dispose();
        // The base dispose runs even when nothing was released here.
        base.Dispose(disposing);
    }
}
