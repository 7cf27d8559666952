namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// The bar members the voyage comparison report reads: the row item, the colour style and
    /// the setter of the bar's positions.
    /// </summary>
    public static class ProgressRatioBarExtensions
    {
        extension(ProgressRatioBar bar)
        {
            /// <summary>
            /// The item of the report row the bar is printed for.
            /// </summary>
            public object CurrentItem => bar.DataSource;

            public ProgressRatioBarOptions BarColorType => bar.Options;

            /// <summary>
            /// Sets the bar in the colours of <paramref name="colorIndex" />.
            /// </summary>
            public void SetProgressBarInfo(int colorIndex, double totalMinValue, double totalMaxValue, double total, double? value) =>
                bar.SetProgressBarProperty(colorIndex, totalMinValue, totalMaxValue, total, value);
        }

        /// <summary>
        /// The colour pair of the bar, as <see cref="ProgressRatioBar.SetProgressBarProperty" /> takes it.
        /// </summary>
        public static int GetColor(this ProgressRatioBarOptions options) => options.Style;
    }
}
