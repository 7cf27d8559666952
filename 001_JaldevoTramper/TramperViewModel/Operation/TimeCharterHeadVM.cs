namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// View model of the head section of a time charter sheet: the hires and the CEV of the
    /// owner (0) and the sub charterer (1).
    /// </summary>
    public class TimeCharterHeadVM
    {
        public double? Hire0 { get; set; }

        public double? Hire0Owner { get; set; }

        public double? Hire1 { get; set; }

        public double? Hire1Owner { get; set; }

        public double? CEV0Owner { get; set; }

        public double? CEV1 { get; set; }

        public double? CEV1SubCharterer { get; set; }
    }
}
