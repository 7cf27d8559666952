using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.ViewAbstract
{
    /// <summary>
    /// One item of a balancing summary row's description.
    /// </summary>
    public class BalancingSummaryViewDescriptionItem
    {
        public BalancingSummaryViewDescriptionItemType Type { get; set; }

        public string Text { get; set; }
    }
}
