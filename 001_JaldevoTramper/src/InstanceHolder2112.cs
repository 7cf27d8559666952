using DevExpress.XtraReports.UI;

public static class InstanceHolder2112
{
    /// <summary>
    /// Sets the text the report prints in the control.
    /// </summary>
    public static void ApplyCellText(XtraReport report, XRControl control, string text)
    {
        control.Text = text;
    }

    public static void bnqc(XtraReport report, XRControl control, string text) => ApplyCellText(report, control, text);
}
