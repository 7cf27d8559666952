using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class InstanceHolder037
    {
        internal static IPort GetFirstPort(TimeCharterContract option) => option?.DeliveryPort;
    }
}
