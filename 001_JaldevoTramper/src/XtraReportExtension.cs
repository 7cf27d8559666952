using System.Linq;
using DevExpress.XtraReports.UI;

/// <summary>
/// Reads of the root reports' controls.
/// </summary>
public static class XtraReportExtension
{
    /// <summary>
    /// The current row's value of the column the control's text is bound to (its "[Column]"
    /// expression); null when the text is bound to no column.
    /// </summary>
    public static object GetCurrentColumnValue(XRControl control)
    {
        var expression = control.ExpressionBindings.FirstOrDefault(binding => binding.PropertyName == "Text")?.Expression;
        if (expression == null || !expression.StartsWith("[") || !expression.EndsWith("]"))
            return null;

        return control.Report?.GetCurrentColumnValue(expression.Substring(1, expression.Length - 2));
    }
}
