using DevExpress.XtraReports.UI;

public static class InstanceHolder3633
{
    public static void bptb(GroupHeaderBand band, bool repeatEveryPage)
    {
        band.RepeatEveryPage = repeatEveryPage;
    }
}
