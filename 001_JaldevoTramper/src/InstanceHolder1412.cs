using DevExpress.XtraReports.UI;

public static class InstanceHolder1412
{
    public static void bnkm(XRControl control, string text) => control.Text = text;
}
