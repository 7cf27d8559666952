namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// A group of series of a statistics chart, on the left or the right axis.
    /// </summary>
    public class StatisticsChartViewGroup
    {
        public const string LeftGroupTag = "Left";
        public const string RightGroupTag = "Right";

        public string GroupType { get; set; }

        /// <summary>
        /// The id of the folder the group stands for.
        /// </summary>
        public int ID { get; set; }
    }
}
