using System.Collections.Generic;

namespace Jaldevo.Tramper.ViewAbstract
{
    /// <summary>
    /// The description of a balancing summary row: its items in reading order, the first being
    /// the root.
    /// </summary>
    public class BalancingSummaryViewDescription : List<BalancingSummaryViewDescriptionItem>
    {
    }
}
