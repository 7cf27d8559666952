namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The header that a sheet's printed reports carry: title, name and operator.
    /// </summary>
    public class SheetHeader
    {
        public string LsTitle { get; set; }

        public string LsName { get; set; }

        public string LsOperator { get; set; }
    }
}
