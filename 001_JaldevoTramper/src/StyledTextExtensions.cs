using DevExpress.XtraReports.UI;

/// <summary>
/// Texts the reports write into their controls.
/// </summary>
public static class StyledTextExtensions
{
    /// <summary>
    /// Shows the text in the control.
    /// </summary>
    public static void SetStyledText(this XRControl control, string text)
    {
        control.Text = text;
    }
}
