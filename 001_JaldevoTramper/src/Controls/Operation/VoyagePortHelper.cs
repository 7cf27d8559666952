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
    }
}
