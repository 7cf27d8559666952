using DevExpress.XtraReports.UI;

public static class InstanceHolder4843
{
    public static int bqcp(PrintOnPageEventArgs e) => e.PageIndex;
}
