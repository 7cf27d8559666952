namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// A line of a hire statement's output: its type, description, amounts and the item it comes from.
    /// </summary>
    public class HireSoaOutputItem
    {
        public HireSoaOutputType OutputType { get; set; }

        public string Description { get; set; }

        public double? Debit { get; set; }

        public double? Credit { get; set; }

        public object Source { get; set; }
    }
}
