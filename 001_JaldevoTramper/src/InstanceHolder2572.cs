using DevExpress.XtraReports.UI;

public static class InstanceHolder2572
{
    public static void SetBorderWidth(XRControl control, float width)
    {
        control.BorderWidth = width;
    }
}
