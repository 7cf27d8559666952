using System.Collections.Generic;

namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// The laytimes a freight statement takes from its operation.
    /// </summary>
    public class FreightSoaLaytimeData
    {
        public List<FreightSoaLaytime> Laytimes { get; } = new List<FreightSoaLaytime>();
    }
}
