using System;
using System.Collections.Generic;
using System.Linq;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The port grids' link and unlink, one rule for the voyage, cargo relet and time charter port
    /// rows: the lower port of a link carries it (<see cref="ILinkablePortItem.IsLinked" />, which
    /// HasTopLink reads as linked to the port above) with the sync id of the port it is linked under
    /// (<see cref="ILinkablePortItem.LinkedSyncId" />), which the grids show in its place; the upper
    /// port keeps no mark.
    /// </summary>
    public static class LinkablePortItemExtensions
    {
        /// <summary>
        /// Links <paramref name="sub" /> (the port under the focused one) under <paramref name="top" />
        /// (the focused port), which is given a sync id when it has none; false when either is missing.
        /// </summary>
        public static bool LinkPorts<T>(this IList<T> ports, T top, T sub) where T : class, ILinkablePortItem
        {
            if (top == null || sub == null)
                return false;
            if (string.IsNullOrEmpty(top.SyncId))
                top.SyncId = Guid.NewGuid().ToString("N");
            sub.IsLinked = true;
            sub.LinkedSyncId = top.SyncId;
            return true;
        }

        /// <summary>
        /// Takes the links of <paramref name="port" /> off: its own and those of the ports linked
        /// under it; false when it has none.
        /// </summary>
        public static bool UnlinkPort<T>(this IList<T> ports, T port) where T : class, ILinkablePortItem
        {
            var linked = ports.Where(item => item.IsLinked && (item == port || port.IsLinkedUnder(item))).ToList();
            foreach (var item in linked)
            {
                item.IsLinked = false;
                item.LinkedSyncId = null;
            }
            return linked.Count > 0;
        }

        /// <summary>
        /// Whether the port is in a link of the ports: linked itself, or a port is linked under it.
        /// </summary>
        public static bool IsInLink<T>(this IEnumerable<T> ports, T port) where T : class, ILinkablePortItem =>
            port != null && ports.Contains(port) && (port.IsLinked || ports.Any(item => item.IsLinked && port.IsLinkedUnder(item)));

        /// <summary>
        /// The port a linked port is linked under; the port itself when it is not linked.
        /// </summary>
        public static T LinkTop<T>(this IEnumerable<T> ports, T port) where T : class, ILinkablePortItem =>
            port?.IsLinked == true ? ports.FirstOrDefault(item => item.SyncId == port.LinkedSyncId) ?? port : port;

        private static bool IsLinkedUnder(this ILinkablePortItem top, ILinkablePortItem item) =>
            top != null && !string.IsNullOrEmpty(top.SyncId) && item.LinkedSyncId == top.SyncId;
    }
}
