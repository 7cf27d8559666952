using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The bunker consumptions of a workbook, one item per grade key.
    /// </summary>
    public class WorkbookBunkerConsumptionCollection : List<WorkbookBunkerConsumption>
    {
        /// <summary>
        /// The consumption stored under the key, or null when the workbook has none.
        /// </summary>
        public WorkbookBunkerConsumption ParseTo(string key) => this.FirstOrDefault(item => item.Key == key);
    }
}
