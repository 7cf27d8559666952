using System.Runtime.CompilerServices;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types.Currency;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// Reads and writes the values the sheet reports print in their controls.
    /// </summary>
    public static class ReportControlExtensions
    {
        private static readonly ConditionalWeakTable<XRControl, CurrencyRateData> rateData = new ConditionalWeakTable<XRControl, CurrencyRateData>();

        /// <summary>
        /// The value the control prints: its tag when it holds one, else the current row of its report.
        /// </summary>
        public static object GetRowValue(this XRControl control) => control.Tag ?? control.Report?.GetCurrentRow();

        public static void SetControlValue(this XRControl control, object value) => control.Text = value?.ToString() ?? string.Empty;

        public static void SetValue(this XRControl control, string text) => control.Text = text ?? string.Empty;

        public static void ClearContent(this XRControl control) => control.Text = string.Empty;

        /// <summary>
        /// Keeps the exchange rates a currency value of the control is printed with.
        /// </summary>
        public static void SetCurrencyRateData(this XRControl control, CurrencyRateData currencyRateData)
        {
            rateData.Remove(control);
            if (currencyRateData != null)
            {
                rateData.Add(control, currencyRateData);
            }
        }

        /// <summary>
        /// Prints the item: its amount, or nothing for an item that is no currency.
        /// </summary>
        public static void SetCurrencyValue(this XRControl control, DataItem value)
        {
            rateData.TryGetValue(control, out var currencyRateData);
            control.Text = value != null && value.IsCurrency
                ? value.Amount?.FormattedCurrency(currencyRateData, null, true) ?? string.Empty
                : string.Empty;
        }

        extension(XRTable table)
        {
            /// <summary>
            /// The sheet data the table's report band is bound to.
            /// </summary>
            public VoyageSheetReportWrapper BindingDataSource
            {
                get
                {
                    XRControl control = table.Parent;
                    while (control != null && !(control is XtraReportBase))
                        control = control.Parent;
                    return (control as XtraReportBase)?.DataSource as VoyageSheetReportWrapper;
                }
            }
        }

        /// <summary>
        /// Places <paramref name="subreport" /> in <paramref name="band" />.
        /// </summary>
        public static void SubreportControl(this Band band, XRSubreport subreport)
        {
            if (!band.Controls.Contains(subreport))
                band.Controls.Add(subreport);
        }

        public static void SetText(this XRLabel label, string text) => label.Text = text;

        /// <summary>
        /// The text the cell shows; the cell trims what does not fit.
        /// </summary>
        public static string GetFitText(this XRTableCell cell) => cell.Text;

        /// <summary>
        /// Shows <paramref name="value" /> in <paramref name="unit" />s, or nothing for no value.
        /// </summary>
        public static void FormatNullUnitType(this XRTableCell cell, double? value, Unit unit)
        {
            if (!value.HasValue)
            {
                cell.Text = string.Empty;
                return;
            }

            cell.Text = unit == Unit.Day ? (value.Value / 24).ToString("#,0.##") : value.Value.ToString("#,0.##");
        }
    }
}
