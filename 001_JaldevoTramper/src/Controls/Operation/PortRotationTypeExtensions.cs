using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Operation
{
    public static class PortRotationTypeExtensions
    {
        /// <summary>
        /// Whether the rotation passes the port on the way (transit).
        /// </summary>
        public static bool IsNariai(this PortRotationType? rotationType) => rotationType == PortRotationType.Transit;
    }
}
