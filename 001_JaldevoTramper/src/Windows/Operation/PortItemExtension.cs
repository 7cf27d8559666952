/*
 * Tells whether a hire port item is the initial port.
 */
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Operation
{
    public static class PortItemExtension
    {
        public static bool IsFirstPort(HirePortItem portItem) => portItem.IsInitialPort;
    }
}
