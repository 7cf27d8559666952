namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The workbook that an emission figure was taken from.
    /// </summary>
    public class WorkbookReference
    {
        public int? ID { get; set; }

        public string Name { get; set; }
    }
}
