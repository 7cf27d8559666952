using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls.Operation
{
    internal static class njl
    {
        /// <summary>
        /// True for the row for adding a port.
        /// </summary>
        internal static bool buoh(TimeCharterPortItem item) => item.IsAddPortItem();
    }
}
