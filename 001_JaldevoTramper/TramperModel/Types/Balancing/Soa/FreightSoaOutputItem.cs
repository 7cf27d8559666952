using Jaldevo.Tramper.Types.Balancing.FreightSoa;

namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// A line of a freight statement's output: its type, amounts and the item it comes from.
    /// </summary>
    public class FreightSoaOutputItem
    {
        public FreightSoaOutputType OutputType { get; set; }

        public double? Debit { get; set; }

        public double? Credit { get; set; }

        public object SourceItem { get; set; }
    }
}
