using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class PortDaTypeVisibilityExtensions
    {
        /// <summary>
        /// Whether a list of port DAs of this type shows the anchorage field; every type shows it.
        /// </summary>
        public static bool IsAnchorageVisible(this PortDaType type) => true;

        /// <summary>
        /// Whether a list of port DAs of this type shows the vessel field; every type shows it.
        /// </summary>
        public static bool IsVesselVisible(this PortDaType type) => true;
    }
}
