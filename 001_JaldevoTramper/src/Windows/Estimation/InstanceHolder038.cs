using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class InstanceHolder038
    {
        internal static IPort GetSecondPort(TimeCharterContract option) => option?.RedeliveryPort;
    }
}
