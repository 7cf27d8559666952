using Jaldevo.Tramper.Types.Balancing.Soa;

namespace Jaldevo.Tramper.ViewModel.Balancing.HireSoa
{
    /// <summary>
    /// A brokerage row of a hire statement: the brokerage of the hire and the statement's own brokerage.
    /// </summary>
    public class HireSoaBrokerageViewItem
    {
        public SoaBrokerage HireBrokerage { get; set; } = new SoaBrokerage();

        public SoaBrokerage Brokerage { get; set; } = new SoaBrokerage();
    }
}
