using Jaldevo.Tramper.Types.Balancing.FreightSoa;

namespace Jaldevo.Tramper.Model.Balancing.FreightSoa
{
    /// <summary>
    /// A line of a freight statement's output: its type, amounts and where it comes from.
    /// </summary>
    public class FreightSoaOutput
    {
        public FreightSoaOutputType Type { get; set; }

        public double? Debit { get; set; }

        public double? Credit { get; set; }

        public HighlightSource Source { get; set; }
    }
}
