using System.Drawing;
using DevExpress.Xpf.Charts;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    public static class ChartImageExtensions
    {
        /// <summary>
        /// A picture of the chart laid out at <paramref name="size" />.
        /// </summary>
        public static Image GetChartImage(this ChartControl chart, System.Windows.Size size) => new UiImage<ChartControl>(chart, size).ToImage();
    }
}
