/*
 * Fills report rows for the hire statement's expense, commission and payment items, one private
 * Write method per view item type. Each method reads optional parts of its item through
 * null-conditional access, joins them into display text, and hands each value, a format string and
 * an alignment to AddRowCells. Several methods branch on whether the item's ItemViewType is
 * Additional. The methods share the class fields currency, AmountFormat, RateFormat,
 * QuantityFormat and DateFormat.
 */
using System;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Controls.Balancing.HireSoa;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Balancing.HireSoa;

public partial class HireSoaReport : XtraReport, ICustomSettingReport, IReport
{
    private void WriteBunkerPrice(HireSoaBunkerPriceViewItem item)
    {
        // A null BunkerType leaves str null, but C# concatenation treats null as empty, so an
        // Additional item still yields " : " plus the port text.
        var str = item.BunkerType?.ToString();
        if (item.ItemViewType == HireSoaItemViewType.Additional)
            str += " : " + item.Port?.Value?.ToString();

        AddRowCells(2, 5, str, null, TextAlignment.MiddleLeft, false);
        // The ton price and the amount both use AmountFormat. Only the line description changes
        // with the item kind.
        AddRowCells(6, 1, item.TonPrice.Double, AmountFormat, TextAlignment.MiddleRight, false);
        AddRowCells(4, 1, item.Unit?.ToString(), null, TextAlignment.MiddleLeft, false);
        AddRowCells(26, 1, "", null, TextAlignment.MiddleCenter, false);
        AddRowCells(17, 1, currency, null, TextAlignment.MiddleRight, false);
        AddRowCells(61, 1, item.Amount.Double, AmountFormat, TextAlignment.MiddleRight, false);
    }

    private void WriteCev(HireSoaCevViewItem item)
    {
        // Additional items show their Description, and get no cell when it is null. Other items
        // show their Text instead.
        if (item.ItemViewType == HireSoaItemViewType.Additional)
        {
            var str = item.Description?.ToString();
            if (str != null)
                AddRowCells(5, 1, str, null, TextAlignment.MiddleLeft, false);
        }
        else AddRowCells(1, 2, item.Text, null, TextAlignment.MiddleLeft, false);

        AddRowCells(3, 1, currency, null, TextAlignment.MiddleRight, false);
        AddRowCells(6, 1, item.Rate.Double, AmountFormat, TextAlignment.MiddleRight, false);

        var rate = item.Cevrate;

        // Only the Flat rate type adds the unit label cell. Other rate types end the row after the
        // rate.
        if (rate == CevRateType.Flat)
            AddRowCells(4, 6, "mt / m³ / day", null, TextAlignment.MiddleLeft, false);
    }

    private void WriteIlohc(HireSoaIlohcViewItem item)
    {
        var str = item.Description?.ToString();

        if (str != null)
            AddRowCells(5, 6, str, null, TextAlignment.MiddleLeft, false);
        else AddRowCells(0, 17, item.Text, null, TextAlignment.MiddleLeft, false);

        var amt = item.Amount.Double;
        // The currency and amount cells are written together, and only when the amount has a
        // value, so an empty amount leaves both out.
        if (amt.HasValue)
        {
            AddRowCells(17, 1, currency, null, TextAlignment.MiddleRight, false);
            AddRowCells(61, 1, amt.Value, AmountFormat, TextAlignment.MiddleRight, false);
        }
    }

    private void WriteImhc(HireSoaImhcViewItem item)
    {
        var str = item.Description?.ToString();

        // Both branches write the port text. A description only adds its own cell ahead of the
        // port.
        if (str != null)
        {
            AddRowCells(5, 17, str, null, TextAlignment.MiddleLeft, false);
            AddRowCells(1, 2, item.Port?.Value?.ToString(), null, TextAlignment.MiddleLeft, false);
        }
        else AddRowCells(1, 16, item.Port?.Value?.ToString(), null, TextAlignment.MiddleLeft, false);
    }

    private void WriteOther(HireSoaOtherViewItem item)
    {
        var str = item.Description?.ToString();

        if (str != null)
        {
            AddRowCells(1, 2, item.Port?.Value?.ToString(), null, TextAlignment.MiddleLeft, false);
            AddRowCells(5, 1, str, null, TextAlignment.MiddleLeft, false);
        }
        else AddRowCells(1, 5, item.Port?.Value?.ToString(), null, TextAlignment.MiddleLeft, false);

        AddRowCells(3, 1, currency, null, TextAlignment.MiddleRight, false);
        AddRowCells(6, 1, item.Qty.Double, AmountFormat, TextAlignment.MiddleRight, false);

        // With FlatRate the last amount cell holds the rate. With LumpsumRate it holds hours and
        // minutes, and any other mode writes no cell there.
        if (item.RateInputMode == HireSoaOtherRateInputMode.FlatRate)
            AddRowCells(61, 1, item.Rate.Double, RateFormat, TextAlignment.MiddleRight, false);
        else if (item.RateInputMode == HireSoaOtherRateInputMode.LumpsumRate)
        {
            var amt = item.Hours;
            var str2 = amt.ToString(QuantityFormat);
            // amt is reused for Minutes, so Hours and Minutes must share one type. For example, 5
            // and 30 with a plain format give "5:30".
            amt = item.Minutes;
            var str3 = str2 + ":" + amt.ToString(QuantityFormat);

            AddRowCells(61, 1, str3, null, TextAlignment.MiddleRight, false);
        }
    }

    private void WriteOffHirePort(HireSoaOffHirePortViewItem item)
    {
        var str = item.Description;

        // Port sailing adds one Fex.Dte value from FromPort, while Day sailing adds FromPort and
        // ToPort joined by " / ".
        if (item.SailingType == OffHireSailingType.Port)
            str += " : " + Fex.Dte(item.FromPort.Value, false, false);
        else if (item.SailingType == OffHireSailingType.Day)
            str = str + " : " + Fex.Dte(item.FromPort.Value, false, false) + " / " +
                  Fex.Dte(item.ToPort.Value, false, false);

        var val = item.Visit?.Value?.ToString();
        if (val != null)
            str += " (" + val;

        AddRowCells(0, 90, str, null, TextAlignment.MiddleLeft, false);
    }

    private void WriteOwnerExpenseType(HireSoaOwnerExpenseTypeViewItem item)
    {
        var str = item.Description?.ToString();
        if (str != null)
            AddRowCells(5, 17, str, null, TextAlignment.MiddleLeft, false);
    }

    private void WriteOwnerExpensePort(HireSoaOwnerExpensePortViewItem item)
    {
        // Every item that is not Additional gets the same fixed label, and the method returns
        // before reading Port or Visit.
        if (item.ItemViewType != HireSoaItemViewType.Additional)
        {
            AddRowCells(1, 16, "Agency Expense Item", null, TextAlignment.MiddleLeft, false);
            return;
        }

        var port = item.Port.Value;
        var str = port != null
            ? "Port : " + Fex.Dte(port, false, false)
            : "선박 전체";

        // The visit is appended only when it has non-whitespace text.
        var visit = item.Visit.Value?.ToString();
        if (!string.IsNullOrWhiteSpace(visit))
            str += "     : " + visit;

        AddRowCells(0, 90, str, null, TextAlignment.MiddleLeft, false);
    }

    private void WriteOwnerExpenseItem(HireSoaOwnerExpenseItemViewItem item)
    {
        var amount = item.Amount.Value?.ToString();
        string str;
        // A blank or null amount falls back to "Estimates". An Additional item with Row 3 then
        // becomes "Estimates/a 3".
        if (string.IsNullOrWhiteSpace(amount)) str = "Estimates";
        else str = amount;

        if (item.ItemViewType == HireSoaItemViewType.Additional)
            str += string.Format("/a {0}", item.Row);

        // The payer is appended only when its Name is not blank. The description is added later,
        // for Additional items only.
        if (!string.IsNullOrWhiteSpace(item.Payer.Value?.Name))
            str += "     : " + Fex.Txt(item.Payer.Value, true);

        if (item.ItemViewType == HireSoaItemViewType.Additional)
        {
            var str2 = item.Description?.ToString();
            if (str2 != null)
                str += "     : " + str2;
        }

        AddRowCells(5, 17, str, null, TextAlignment.MiddleLeft, false);
    }

    private void WriteOutlayCommission(HireSoaOutlayCommissionViewItem item)
    {
        double num = item.Rate;
        // The rate is written as RateFormat text followed by "%". For example, 2.5 gives "2.5%"
        // under a format that keeps one decimal.
        var str2 = num.ToString(RateFormat) + "%";

        AddRowCells(0, 90, str2, null, TextAlignment.MiddleRight, false);
    }

    private void WritePayment(HireSoaPaymentViewItem item)
    {
        var str = item.Description?.ToString();

        var str2 = item.Kind.Value?.Name;
        var rate = item.Rate.Value?.ToString();
        var str3 = str2;
        // Kind name, rate and description join as "Hire 5 (x)". With a null Kind name, the null
        // concatenates as empty and gives " 5 (x)".
        if (rate != null)
            str3 = str3 + " " + rate;
        if (str != null)
            str3 = str3 + " (" + str + ")";

        AddRowCells(5, 6, str3, null, TextAlignment.MiddleLeft, false);

        DateTime? time = item.Time;
        // The date cell is written only when Time has a value, using DateFormat.
        if (time.HasValue)
            AddRowCells(61, 1, time.Value.ToString(DateFormat), null, TextAlignment.MiddleRight, false);
    }

    private void WriteDescriptionType(HireSoaDescriptionTypeViewItem item)
    {
        // The final argument is true only for Additional items.
        AddRowCells(0, 90, item.Text,
            null, TextAlignment.MiddleLeft, item.ItemViewType == HireSoaItemViewType.Additional);
    }

    private void WritePort(HireSoaPortViewItem item)
    {
        AddRowCells(1, 16, Fex.Dte(item.Port.Value, false, false), null, TextAlignment.MiddleLeft, false);
    }

    private void WriteAccount(HireSoaAccountViewItem item)
    {
        var str = Fex.Txt(item.No.Value, true);
        AddRowCells(2, 61, str, null, TextAlignment.MiddleLeft, false);
    }
}
