using DevExpress.XtraReports.UI;

public static class InstanceHolder2332
{
    /// <summary>
    /// The data row the band prints after the current one.
    /// </summary>
    public static object bnru(XtraReportBase band)
    {
        return band.GetNextRow();
    }

    public static object GetNextRow(XtraReportBase band) => bnru(band);
}
