using System.Collections.Generic;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// The voyage's port rows that break a port rule.
    /// </summary>
    public static class VoyagePortRuleValue
    {
        /// <summary>
        /// The rows that hold the same port as the row before them.
        /// </summary>
        public static List<VoyagePortItem> DuplicatedValue(VoyageItem voyage)
        {
            var duplicated = new List<VoyagePortItem>();
            var ports = voyage.PortList;
            for (int i = 1; i < ports.Count; i++)
            {
                if (ports[i].Port != null && VoyagePortHelper.IsSamePort(ports[i].Port, ports[i - 1].Port))
                    duplicated.Add(ports[i]);
            }
            return duplicated;
        }
    }
}
