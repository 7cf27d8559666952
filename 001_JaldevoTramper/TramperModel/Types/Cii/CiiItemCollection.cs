using System.Collections.Generic;

namespace Jaldevo.Tramper.Types.Cii
{
    /// <summary>
    /// The yearly carbon intensity ratings of a vessel, in year order.
    /// </summary>
    public class CiiItemCollection
    {
        public List<CiiItem> Items { get; } = new List<CiiItem>();
    }
}
