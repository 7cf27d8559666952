using System.Data;
using System.IO;
using System.Windows;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Controls.Portal;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing;
using Jaldevo.Types;

/// <summary>
/// Figures of the reports as they are shown.
/// </summary>
public static class ReportHelper
{
    /// <summary>
    /// The port's total time in the unit asked for: hours, or days otherwise. The time is a
    /// length, so the zone does not change it.
    /// </summary>
    public static string FormatQuantity(TimeUnitType unit, TimeZoneData timeZone, PortTotal total)
    {
        double days = total.PortTime.Total;
        return (unit == TimeUnitType.Hour ? days * 24 : days).ToString("N2");
    }

    /// <summary>
    /// Shows the print preview of a report whose data is the XML; the zoom is a fraction of the
    /// page's size.
    /// </summary>
    public static void Preview(Window owner, string xml, double zoom)
    {
        var data = new DataSet();
        using (var reader = new StringReader(xml))
            data.ReadXml(reader);
        ReportPrintHelper.ShowPrintPreview(owner, new XtraReport { DataSource = data }, zoom * 100);
    }

    /// <summary>
    /// Gives the cell the balancing its link opens: the balancing, its type, its workbook or its due date.
    /// </summary>
    public static void NewByHyperlinkParameters(XtraReport report, XRTableCell cell, BalancingItem item) => cell.Tag = item;

    public static void NewTypeByHyperlinkParameters(XtraReport report, XRTableCell cell, BalancingItem item) => cell.Tag = item;

    public static void NewWorkbookByHyperlinkParameters(XtraReport report, XRTableCell cell, BalancingItem item) => cell.Tag = item;

    public static void NewDueDateByHyperlinkParameters(XtraReport report, XRTableCell cell, BalancingItem item) => cell.Tag = item;
}
