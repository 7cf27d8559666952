using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// The bunker quantities of a vessel's performance figures, one item per grade.
    /// </summary>
    public class StatisticsBunkerQuantityCollection : List<StatisticsBunkerQuantityItem>
    {
        public StatisticsBunkerQuantityItem GetBunkerQuantity(string bunkerName) => this.FirstOrDefault(item => item.BunkerName == bunkerName);
    }
}
