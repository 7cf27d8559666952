using Jaldevo.Tramper.Types;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Windows.Operation
{
    public static class PortItem
    {
        /// <summary>
        /// The port master record that the port item names.
        /// </summary>
        public static Port MasterInformation(HirePortItem portItem) => portItem.Port;
    }
}
