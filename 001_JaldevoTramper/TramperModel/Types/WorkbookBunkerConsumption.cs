namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The consumption of one bunker grade in a workbook, under its key.
    /// </summary>
    public class WorkbookBunkerConsumption
    {
        public string Key { get; set; }

        public double? Consumption { get; set; }
    }
}
