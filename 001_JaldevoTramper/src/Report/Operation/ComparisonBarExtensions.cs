using System;
using DevExpress.XtraReports.UI;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// The bars of the cargo relet comparison report: each bar's length shows its sheet's figure
    /// between the smallest and the largest figure of the compared sheets.
    /// </summary>
    public static class ComparisonBarExtensions
    {
        /// <summary>
        /// The control whose width the bars in it share as their axis: the container itself.
        /// </summary>
        public static XRControl GetAxisOwner(this XRControl container) => container;

        /// <summary>
        /// Sizes the bar to <paramref name="value" /> on the axis from <paramref name="minValue" /> to
        /// <paramref name="maxValue" />, which runs from the bar's left to the right of
        /// <paramref name="axisOwner" /> (no owner leaves the bar's width); equal ends give a full
        /// bar. A <paramref name="text" /> given becomes the bar's text.
        /// </summary>
        public static void SetData(this XRBarCode bar, XRControl axisOwner, double minValue, double maxValue, double value, string text)
        {
            var share = maxValue > minValue ? Math.Max(0, Math.Min(1, (value - minValue) / (maxValue - minValue))) : 1;
            if (axisOwner != null)
                bar.WidthF = (float)(Math.Max(0, axisOwner.WidthF - bar.LeftF) * share);
            if (text != null)
                bar.Text = text;
        }
    }
}
