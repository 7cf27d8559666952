namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// An operation workbook: the sheets of one operation.
    /// </summary>
    public class OperationWorkbook
    {
        public string VesselName { get; set; }
    }
}
