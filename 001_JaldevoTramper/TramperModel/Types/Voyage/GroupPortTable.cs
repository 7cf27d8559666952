using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// The port groups of a voyage: ports that share laytime terms, by group key.
    /// </summary>
    public class GroupPortTable
    {
        public List<VoyagePortItem> PortItems { get; } = new List<VoyagePortItem>();

        public Dictionary<string, PortGroup> Groups { get; } = new Dictionary<string, PortGroup>();

        public VoyagePortItem FirstItem => PortItems.FirstOrDefault();

        /// <summary>
        /// The group the voyage starts from.
        /// </summary>
        public PortGroup StartPort { get; set; } = new PortGroup();

        /// <summary>
        /// The group of <paramref name="key" />, or null.
        /// </summary>
        public PortGroup FindGroup(string key) => key != null && Groups.TryGetValue(key, out var group) ? group : null;
    }
}
