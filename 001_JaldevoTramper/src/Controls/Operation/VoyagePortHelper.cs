using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls.Operation
{
    public static class VoyagePortHelper
    {
        /// <summary>
        /// Whether the row holds a port; false for no row.
        /// </summary>
        public static bool HasPort(VoyagePortItem item) => item?.Port != null;

        /// <summary>
        /// Whether two ports are the same port: the same object, or the same id.
        /// </summary>
        public static bool IsSamePort(Port port, Port other) =>
            ReferenceEquals(port, other) || (port != null && other != null && port.Id == other.Id);

        /// <summary>
        /// Whether a port's loaded or discharged quantity differs from the stevedore's.
        /// </summary>
        public static bool NeedCheckQuantity(System.Collections.Generic.IEnumerable<VoyagePortItem> ports) =>
            System.Linq.Enumerable.Any(ports, port =>
                (port.StevedoreLoadQuantity.HasValue && port.StevedoreLoadQuantity != port.LoadQuantity)
                || (port.StevedoreDischargeQuantity.HasValue && port.StevedoreDischargeQuantity != port.DischargeQuantity));
    }
}
