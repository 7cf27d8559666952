namespace Jaldevo.Tramper.Types.Statistics
{
    /// <summary>
    /// A row of the statistics table that stands for one operation (workbook).
    /// </summary>
    public class OperationStatisticsItem
    {
        public int? Id { get; set; }
        public string OperationName { get; set; }
        public SheetType? SheetType { get; set; }
    }
}
