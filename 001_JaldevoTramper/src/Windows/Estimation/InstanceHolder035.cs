using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class InstanceHolder035
    {
        /// <summary>
        /// The ports the contract adds to a voyage: its optional ports.
        /// </summary>
        internal static int CountPorts(TimeCharterContract contract) => WorkbookWindow.CountOptionalPorts(contract);
    }
}
