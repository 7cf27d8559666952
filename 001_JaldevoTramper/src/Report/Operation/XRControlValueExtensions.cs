using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// What the cargo relet sheet reports read from and write to their controls while printing.
    /// </summary>
    public static class XRControlValueExtensions
    {
        /// <summary>
        /// The value bound to the control.
        /// </summary>
        public static object GetValue(this XRControl control) => control.Value;

        public static CurrencyData GetCurrencyData(this XRControl control) => control.Value as CurrencyData;

        /// <summary>
        /// Shows <paramref name="text" />; no text leaves what the control shows.
        /// </summary>
        public static void CheckedText(this XRControl control, string text)
        {
            if (text != null)
                control.Text = text;
        }

        /// <summary>
        /// Nothing marks a printed value as a warning, so the control keeps its colours.
        /// </summary>
        public static void HighlightIfWarning(this XRControl control, string text = null)
        {
        }

        /// <summary>
        /// How the control's summary runs; a control without one has none.
        /// </summary>
        public static SummaryRunning SummaryRunning(this XRControl control) =>
            (control as XRLabel)?.Summary?.Running ?? DevExpress.XtraReports.UI.SummaryRunning.None;

        /// <summary>
        /// Shows the amount with its default format; no amount shows nothing.
        /// </summary>
        public static void SetCurrencyDataText(this XRTableCell cell, CurrencyData value)
        {
            cell.Text = value?.Value?.ToString("N") ?? string.Empty;
        }

        /// <summary>
        /// Shows <paramref name="text" /> in the control.
        /// </summary>
        public static void FillText(this XRControl control, string text) => control.Text = text;
    }
}
