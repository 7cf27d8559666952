using DevExpress.XtraReports.UI;

public static class InstanceHolder4762
{
    public static void bokq(DetailBand band, bool keepTogetherWithDetailReports)
    {
        band.KeepTogetherWithDetailReports = keepTogetherWithDetailReports;
    }
}
