using System;

namespace Jaldevo.PortCallUtils
{
    /// <summary>
    /// The texts of the port rotation types.
    /// </summary>
    public static class PortCallPortRotationType
    {
        /// <summary>
        /// The text of the rotation type, as the other port type texts give it: its name.
        /// </summary>
        public static string UIText(Enum rotationType, bool shortText) => rotationType?.ToString();
    }
}
