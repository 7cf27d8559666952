using DevExpress.XtraReports.UI;

public static class ReportControlValueExtensions
{
    /// <summary>
    /// The value bound to the control, which the report keeps in its tag.
    /// </summary>
    public static object GetValue(this XRControl control) => control.Tag;

    public static void SetConvertedValue(this XRControl control, double? value) => control.Tag = value;
}
