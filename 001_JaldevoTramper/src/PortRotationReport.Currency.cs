using DevExpress.XtraReports.UI;

public partial class PortRotationReport
{
    /// <summary>
    /// Shows the amount in the control with the control's format; no amount leaves it blank.
    /// </summary>
    private void UpdateCurrency(XRControl control, double? amount)
    {
        control.Value = amount;
        control.Text = amount.HasValue
            ? string.Format(string.IsNullOrEmpty(control.TextFormatString) ? "{0}" : control.TextFormatString, amount.Value)
            : string.Empty;
    }
}
