using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Windows
{
    public static class VoyagePortItemExtensions
    {
        /// <summary>
        /// The first port item of <paramref name="port" />, or null when none calls there.
        /// </summary>
        public static VoyagePortItem GetByPort(this IEnumerable<VoyagePortItem> items, object port) => items.FirstOrDefault(item => Equals(item.Port, port));
    }
}
