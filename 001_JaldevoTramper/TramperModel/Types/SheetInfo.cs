namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A sheet's id and name, as a workbook lists them.
    /// </summary>
    public class SheetInfo
    {
        public int? SheetId { get; set; }

        public string Name { get; set; }
    }
}
