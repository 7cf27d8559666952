using DevExpress.XtraReports.UI;

public static class XRControlExtensions
{
    /// <summary>
    /// The value that the control prints for the current row.
    /// </summary>
    public static object GetCurrentValue(this XRControl control)
    {
        return (control as XRLabel)?.Value;
    }
}
