using DevExpress.XtraReports.UI;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// Shows a text in a report control.
    /// </summary>
    public static class opd
    {
        public static void bxdd(XRControl control, string text) => control.Text = text;
    }
}
