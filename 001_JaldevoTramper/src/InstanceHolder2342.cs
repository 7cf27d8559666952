using DevExpress.XtraReports.UI;

public static class InstanceHolder2342
{
    /// <summary>
    /// How many rows the band prints.
    /// </summary>
    public static int bnrw(XtraReportBase band)
    {
        return band.RowCount;
    }

    public static int GetRemainingRows(XtraReportBase band) => bnrw(band);
}
