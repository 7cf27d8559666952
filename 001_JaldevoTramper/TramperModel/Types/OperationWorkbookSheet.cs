namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A sheet of an operation workbook, under the name its tab shows.
    /// </summary>
    public class OperationWorkbookSheet
    {
        public string Name { get; set; }

        [Newtonsoft.Json.JsonConverter(typeof(SheetJsonConverter))]
        public ISheet Sheet { get; set; }
    }
}
