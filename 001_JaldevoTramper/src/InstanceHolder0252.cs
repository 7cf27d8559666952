using DevExpress.XtraReports.UI;

public static class InstanceHolder0252
{
    public static string bnbm(XRControl control)
    {
        return control.Text;
    }

    public static string GetText(XRControl control) => bnbm(control);
}
