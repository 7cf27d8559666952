using DevExpress.XtraReports.UI;

public static class lke
{
    /// <summary>
    /// The report that prints the control.
    /// </summary>
    public static XtraReportBase bqpx(XRControl control)
    {
        return control.Report;
    }
}
