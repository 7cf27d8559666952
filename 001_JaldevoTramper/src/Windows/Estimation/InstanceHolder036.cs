using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class InstanceHolder036
    {
        /// <summary>
        /// The delivery option of the contract: the contract itself holds its delivery and
        /// redelivery ports.
        /// </summary>
        internal static TimeCharterContract GetOption(TimeCharterContract contract) => contract;
    }
}
