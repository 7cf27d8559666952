using System;
using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Stubs.TramperServer;

namespace Jaldevo.Types
{
    /// <summary>
    /// The ports of the port list that the program's server holds: every port, and the port that a
    /// typed UN/LOCODE or port name stands for.
    /// </summary>
    public static class PortCatalog
    {
        public static List<Port> All => PortList.Ports<Port>().All();

        /// <summary>
        /// The port whose UN/LOCODE is <paramref name="text" />, else the one of that name (case
        /// ignored); null where the list holds none.
        /// </summary>
        public static Port Find(string text)
        {
            text = text?.Trim();
            if (string.IsNullOrEmpty(text))
                return null;

            var ports = All;
            return ports.FirstOrDefault(port => string.Equals(port.Code, text, StringComparison.OrdinalIgnoreCase))
                ?? ports.FirstOrDefault(port => string.Equals(port.Name, text, StringComparison.OrdinalIgnoreCase));
        }
    }
}
