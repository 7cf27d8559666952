using DevExpress.XtraReports.UI;

public static class InstanceHolder0212
{
    public static void bnbe(XtraReport report, string displayName)
    {
        report.DisplayName = displayName;
    }
}
