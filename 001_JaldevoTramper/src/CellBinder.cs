using DevExpress.XtraReports.UI;

public static class CellBinder
{
    /// <summary>
    /// Sets the text the report prints in the control.
    /// </summary>
    public static void bqxj(XtraReport report, XRControl control, string text) => InstanceHolder2112.ApplyCellText(report, control, text);
}
