using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.PortDa;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class PortDaItemTypeExtensions
    {
        /// <summary>
        /// What the port DA holds: port charges, a port SOF, both; null for neither.
        /// </summary>
        public static PortDaType? GetPortDaType(this PortDaItem item)
        {
            var type = PortDaType.Empty;
            if (item.IsExistPortCharge == true)
                type |= PortDaType.PortCharge;
            if (item.IsExistPortSof == true)
                type |= PortDaType.PortSof;

            return type == PortDaType.Empty ? (PortDaType?)null : type;
        }
    }
}
