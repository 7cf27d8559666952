/*
 * Converts between the PortDaType flag enum and the pair of nullable booleans on PortDaItem, and
 * maps flag values to display text.
 */
using Jaldevo.Tramper.Types.PortDa;

namespace Jaldevo.Tramper.Types
{
    public static class PortDaTypeExtensions
    {
        public static bool? IsExistPortCharge(this PortDaType type)
        {
            // Returns null rather than false when the flag is missing, so this method and
            // IsExistPortSof only ever give true or null.
            if (!type.HasFlag(PortDaType.PortCharge))
                return null;


            return true;
        }

        public static bool? IsExistPortSof(this PortDaType type)
        {
            if (!type.HasFlag(PortDaType.PortSof))
                return null;

            return true;
        }

        /// <summary>
        /// Delegates to the boolean overload with the item's two flags.
        /// </summary>
        public static PortDaType? GetPortDaType(this PortDaItem item)
            => GetPortDaType(item.IsExistPortCharge, item.IsExistPortSof);

        /// <summary>
        /// Only true counts as present; null and false are treated alike. Returns null rather than
        /// an empty value when neither flag is set, e.g. (true, null) gives PortCharge.
        /// </summary>
        public static PortDaType? GetPortDaType(bool? isExistPortCharge, bool? isExistPortSof)
        {
            PortDaType type = 0;

            if (isExistPortCharge == true)
                type |= PortDaType.PortCharge;

            if (isExistPortSof == true)
                type |= PortDaType.PortSof;

            if (type == 0)
                return null;

            return type;
        }

        public static string ToDisplayText(this PortDaType type)
        {
            // Matches exact values only, so the combined value needs its own case; 0 and any value
            // carrying other flags fall to default and give null.
            switch (type)
            {
                case PortDaType.PortCharge: return "Has Port Charge Accounts";
                case PortDaType.PortSof: return "Has Statement of Facts";
                case PortDaType.PortCharge | PortDaType.PortSof: return "Has Port Charge Accounts and Statement of Facts.";
                default: return null;
            }
        }
    }
}
