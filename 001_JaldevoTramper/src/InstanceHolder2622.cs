using DevExpress.XtraReports.UI;

public static class InstanceHolder2622
{
    public static string bnua(XRControl control)
    {
        return control.TextFormatString;
    }

    public static string GetTextFormatString(XRControl control) => bnua(control);
}
