using DevExpress.XtraReports.UI;

public static class InstanceHolder0192
{
    public static void bnba(XRControl control, string text)
    {
        control.Text = text;
    }

    public static void SetText(XRControl control, string text) => bnba(control, text);
}
