using DevExpress.XtraReports.UI;

public static class InstanceHolder0262
{
    public static void bnbo(XRControl control, object value)
    {
        control.Tag = value;
    }

    public static void SetTag(XRControl control, object value) => bnbo(control, value);
}
