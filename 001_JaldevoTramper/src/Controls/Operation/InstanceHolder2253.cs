using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls.Operation
{
    internal static class InstanceHolder2253
    {
        /// <summary>
        /// True for a row that holds a port.
        /// </summary>
        internal static bool bpid(TimeCharterPortItem item) => item.IsValid;
    }
}
