using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls.Operation
{
    internal static class ItemStateChecker
    {
        /// <summary>
        /// True when the port is locked against changes.
        /// </summary>
        internal static bool bfjk(TimeCharterPortItem item) => item != null && item.IsLocked;
    }
}
