namespace Jaldevo.Tramper.Types.Statistics
{
    /// <summary>
    /// A group of the statistics table (a folder or a period); 0 is the group of no folder or period.
    /// </summary>
    public class StatisticsGroupItem
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
