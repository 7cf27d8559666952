using DevExpress.XtraReports.UI;

public static class InstanceHolder0242
{
    public static object bnbk(XRControl control)
    {
        return control.Tag;
    }

    public static object GetTag(XRControl control) => bnbk(control);
}
