// Stand-in for DevExpress SeriesPoint: holds values and raises events only.

namespace DevExpress.Xpf.Charts
{
    public class SeriesPoint : ChartElement
    {
        public double Value { get; set; }
        public double NumericalArgument { get; set; }
        public object ToolTipHint { get; set; }
    }
}
